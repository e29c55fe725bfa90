/*
 * Holds settings for a PDF print driver: its driver name, company name, activation code, and a set
 * of option flags.
 */
namespace DalviRia
{
    public static class DalreTra
    {
        public static string PdfPrintDriverName = "TS PDF Generator";
        public static string PdfCompanyName = "Sage CRE";
        public static string PdfActivationCode = "YOUR_PDF_ACTIVATION_CODE";
        /// <summary>
        /// Each flag is a distinct single bit, so options combine with bitwise OR; for example,
        /// NoPrompt | UseFileName gives 3.
        /// </summary>
        public static int NoPrompt = 0x00000001;
        public static int UseFileName = 0x00000002;
        public static int Concatenate = 0x00000004;
        public static int DisableCompression = 0x00000008;
        public static int EmbedFonts = 0x00000010;
        /// <summary>
        /// This flag is bit 20, so it never overlaps the five low flags.
        /// </summary>
        public static int ConvertHyperlinks = 0x00100000;
    }
}
