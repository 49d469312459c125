using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;

// Общие сведения об этой сборке предоставляются следующим набором
// набора атрибутов. Измените значения этих атрибутов, чтобы изменить
// общие сведения, связанные со сборкой.

[module: UnverifiableCode]
[assembly: Guid("b8487173-b263-4e73-a769-f5f4464a3f66")]
[assembly: CLSCompliant(true)]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCopyright("© 2007-22 Vendor One, Vendor Two")]
[assembly: AssemblyCompany("Vendor One, Vendor Two")]
[assembly: AssemblyDescription("контроллер компартнеров")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyTitle("Контроллер компартнеров")]
[assembly: AssemblyProduct("LorvoVex")]
[assembly: AssemblyVersion("1.0.0.6")]
