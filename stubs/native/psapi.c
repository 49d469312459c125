/* Stands in for Windows' psapi.dll where the OS is not Windows: GetPerformanceInfo, the one
 * psapi call of LorvoVex, answered from this machine's sysinfo(), /proc/meminfo and /proc.
 * Built to libpsapi.so beside LorvoVex.exe (native.targets); Mono finds it for "psapi.dll". */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <string.h>
#include <sys/sysinfo.h>
#include <unistd.h>

/* PERFORMANCE_INFORMATION as Windows lays it out; sizes are in pages of PageSize. */
typedef struct {
    unsigned int cb;
    size_t CommitTotal;
    size_t CommitLimit;
    size_t CommitPeak;
    size_t PhysicalTotal;
    size_t PhysicalAvailable;
    size_t SystemCache;
    size_t KernelTotal;
    size_t KernelPaged;
    size_t KernelNonpaged;
    size_t PageSize;
    unsigned int HandleCount;
    unsigned int ProcessCount;
    unsigned int ThreadCount;
} PERFORMANCE_INFORMATION;

/* A /proc/meminfo line in bytes, or -1 when the kernel does not give it. */
static long long meminfo_bytes(const char *key)
{
    char line[256];
    long long kib = -1;
    size_t len = strlen(key);
    FILE *f = fopen("/proc/meminfo", "r");
    if (!f)
        return -1;
    while (fgets(line, sizeof line, f))
        if (strncmp(line, key, len) == 0 && line[len] == ':') {
            sscanf(line + len + 1, "%lld", &kib);
            break;
        }
    fclose(f);
    return kib < 0 ? -1 : kib * 1024;
}

static unsigned int count_processes(void)
{
    unsigned int n = 0;
    struct dirent *e;
    DIR *d = opendir("/proc");
    if (!d)
        return 0;
    while ((e = readdir(d)) != NULL)
        if (isdigit((unsigned char)e->d_name[0]))
            n++;
    closedir(d);
    return n;
}

/* Open file handles of the whole system, the nearest thing to Windows' handle count. */
static unsigned int count_handles(void)
{
    unsigned long long n = 0;
    FILE *f = fopen("/proc/sys/fs/file-nr", "r");
    if (f) {
        if (fscanf(f, "%llu", &n) != 1)
            n = 0;
        fclose(f);
    }
    return (unsigned int)n;
}

int GetPerformanceInfo(PERFORMANCE_INFORMATION *pi, unsigned int cb)
{
    struct sysinfo si;
    unsigned long long unit, page, total, avail, swap, used, cache;
    long long v, reclaimable, unreclaimable;

    if (pi == NULL || cb < sizeof *pi || sysinfo(&si) != 0)
        return 0;
    unit = si.mem_unit ? si.mem_unit : 1;
    page = (unsigned long long)sysconf(_SC_PAGESIZE);
    total = si.totalram * unit;
    swap = si.totalswap * unit;
    v = meminfo_bytes("MemAvailable");
    avail = v >= 0 ? (unsigned long long)v : (si.freeram + si.bufferram) * unit;
    v = meminfo_bytes("Committed_AS");
    used = v >= 0 ? (unsigned long long)v : (si.totalram - si.freeram + si.totalswap - si.freeswap) * unit;
    v = meminfo_bytes("Cached");
    cache = si.bufferram * unit + (v >= 0 ? (unsigned long long)v : 0);
    reclaimable = meminfo_bytes("SReclaimable");
    unreclaimable = meminfo_bytes("SUnreclaim");
    if (reclaimable < 0)
        reclaimable = 0;
    if (unreclaimable < 0)
        unreclaimable = 0;

    memset(pi, 0, sizeof *pi);
    pi->cb = sizeof *pi;
    pi->CommitTotal = used / page;
    pi->CommitLimit = (total + swap) / page;
    pi->CommitPeak = pi->CommitTotal; /* no peak is recorded here */
    pi->PhysicalTotal = total / page;
    pi->PhysicalAvailable = avail / page;
    pi->SystemCache = cache / page;
    pi->KernelPaged = (unsigned long long)reclaimable / page;
    pi->KernelNonpaged = (unsigned long long)unreclaimable / page;
    pi->KernelTotal = pi->KernelPaged + pi->KernelNonpaged;
    pi->PageSize = page;
    pi->HandleCount = count_handles();
    pi->ProcessCount = count_processes();
    pi->ThreadCount = si.procs; /* the kernel counts every task (thread) here */
    return 1;
}
