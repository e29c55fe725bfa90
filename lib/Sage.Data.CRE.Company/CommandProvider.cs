using Sage.Data.AOF;

namespace Sage.Data.CRE.Company
{
    /// <summary>
    /// The commands of the group CRE_System_Commands: the number of sections of a field code
    /// (input @fieldCode) and the length of one section (inputs @fieldCode, @fieldSection).
    /// </summary>
    public class CommandProvider : IDbCommands
    {
        private const string Call = "call tspath://shared/Sage.Data.CRE.Company.dll;Sage.Data.CRE.Company.StoredProcedures;";

        public string Command(string commandName)
        {
            switch (commandName)
            {
                case "GetFieldCodeSectionCount":
                    return Call + "spFieldCodeSectionCount [!Int32:@fieldCode]";
                case "GetFieldCodeSectionLength":
                    return Call + "spFieldCodeSectionLength [!Int32:@fieldCode] [!Int32:@fieldSection]";
            }
            return string.Empty;
        }
    }
}
