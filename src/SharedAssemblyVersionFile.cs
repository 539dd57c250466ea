internal class SharedAssemblyVersionFile
{
	/// <summary>
	/// Version parts must match the numeric constants below.
	/// </summary>
	public const string MajorMinor = "18.3";
	public const string MajorMinorRevision = "18.3.0";
	public const string MajorMinorRevisionBuild = "18.3.0.0";
	public const int Major = 18;
	public const int Minor = 3;
	public const int Revision = 0;
	public const int Build = 0;
	public const string CompanyName = "Contoso Ltd";
	public const string ProductName = "FS Sap Evvonex";
	public const string Copyright = "Copyright 2018 Contoso Ltd";
	public const string BaseLine = "Sap_RelSap18.3_20180906.1";
	public const string BuildVersionString = "18.3.0";
}
