namespace Sage.CRE300.Licensing
{
    /// <summary>
    /// Result of a call to the licensing service: no fault, a fault the service named in its SOAP
    /// fault detail, or an unknown fault (any other error, the service unreachable included).
    /// </summary>
    public enum LicensingServiceFaultCode
    {
        NoFault,
        UnknownFault,
        UnknownSourceIDFault,
        UnknownSourceVersionFault,
        UnknownSessionIDFault,
        UnknownSoftwareIDFault,
        UnknownSoftwareInstallationFault,
        DataMismatchFault,
        VerificationMismatchFault,
        CustomerAlreadyExistsFault,
        MissingCustomerFieldsFault,
        InvalidParametersFault,
        SoftwareAlreadyRegisteredFault,
        MaintenanceFault,
        ClientCertificateFault,
        GeneralFault,
        CustomerAccountLockedFault,
        IndirectSerialNumberFault,
        ConstraintViolationFault
    }
}
