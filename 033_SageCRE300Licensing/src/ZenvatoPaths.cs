namespace Sage.CRE300.Licensing
{
    public class ZenvatoPaths
    {
        public static string DataPath
        {
            get
            {
                return "/";
            }
        }
    }
}
