/*
 * Rewrites the stored filter values of the LogViewer filter reference, turning four names written
 * with a space into their joined forms, then saves the dataset back through the entity service.
 * Values that match none of the four cases are left as they are.
 */
using System.Data;
using System.Collections;

using Sage.AOF;

using Sage.Business.AOF;

namespace Sage.LS1.QueryBuilder
{
  public class UpdateFilter96
  {
    public static void UpdateFilters()
    {
      IEntityService entityService = EntityServiceFactory.Create(SessionFactoryLoader.GetSession());

      Hashtable entityOperationParameters = new Hashtable();
      entityOperationParameters["@Name"] = "LogViewer";

      // Loads the term values of the filter reference named by @Name.
      DataSet filterValues = entityService.GetEntity("FilterCriteriaTermValue", "FilterCriteriaTermValue__SelectByFilterReferenceName", entityOperationParameters);
      
      if (filterValues != null)
      {
        DataTable valueTable = filterValues.Tables[0];

        if (valueTable != null)
        {
          foreach (DataRow dr in valueTable.Rows)
          {
            // Matching is exact and case-sensitive, so variants such as extra spaces or other
            // casing stay as stored.
            switch ((string)dr["Value"])
            {
              case "Audit Setup":
                dr["Value"] = "AuditSetup";
                break;
              case "Field Report":
                dr["Value"] = "FieldReport";
                break;
              case "Task Summary":
                dr["Value"] = "TaskSummary";
                break;
              case "Posting Recap":
                dr["Value"] = "PostingRecap";
                break;
            }
          }
        }
        entityService.UpdateEntity(filterValues);
      }
    }
  }
}
