namespace Sage.CRE300.Licensing
{
    /// <summary>
    /// Which client certificates are used; the values are those of the LicenseCertificateLevel setting.
    /// </summary>
    public enum CertificateLevel
    {
        Production = 0,
        Development = 1,
        Staging = 2
    }
}
