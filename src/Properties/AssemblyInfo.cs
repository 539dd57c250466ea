using System.Reflection;

[assembly: AssemblyCompany(SharedAssemblyVersionFile.CompanyName)]
[assembly: AssemblyProduct(SharedAssemblyVersionFile.ProductName)]
[assembly: AssemblyCopyright(SharedAssemblyVersionFile.Copyright)]
[assembly: AssemblyVersion(SharedAssemblyVersionFile.MajorMinorRevisionBuild)]
[assembly: AssemblyFileVersion(SharedAssemblyVersionFile.MajorMinorRevisionBuild)]
[assembly: AssemblyInformationalVersion(SharedAssemblyVersionFile.BuildVersionString)]
