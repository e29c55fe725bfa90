namespace Sage.LS1.WordIntegration.Interfaces
{
    /// <summary>Where an application keeps the Word templates and documents of its entities.</summary>
    public interface IWordIntegrationPaths
    {
        string TemplatesFolder { get; }

        string DocumentsFolder { get; }
    }
}
