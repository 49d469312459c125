/* Stands in for Windows' dnsapi.dll where the OS is not Windows: DnsFlushResolverCache, the
 * dnsapi call of LorvoVex. This machine keeps no DNS resolver cache for the program to
 * flush, so the call succeeds (TRUE) with nothing to do.
 * Built to libdnsapi.so beside LorvoVex.exe (native.targets). */
int DnsFlushResolverCache(void)
{
    return 1;
}
