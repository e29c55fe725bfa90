/*
 * Holds codes read from the accounting data, each with a fixed id and description. Jobs,
 * categories and cost codes each have their own subclass, and only cost codes also carry a unit.
 */
namespace Sage.JobCostIntegration
{
    /// <summary>A code of the accounting data with its description.</summary>
    public class ListData
    {
        public ListData(string id, string description)
        {
            Id = id;
            Description = description;
        }

        public string Id { get; private set; }

        public string Description { get; private set; }
    }

    public class JobListData : ListData
    {
        public JobListData(string id, string description)
            : base(id, description)
        {
        }
    }

    public class CategoryListData : ListData
    {
        public CategoryListData(string id, string description)
            : base(id, description)
        {
        }
    }

    public class CostCodeListData : ListData
    {
        /// <summary>
        /// The unit description is stored exactly as it is passed in, with no check, just like the
        /// id and description.
        /// </summary>
        public CostCodeListData(string id, string description, string unitDescription)
            : base(id, description)
        {
            UnitDescription = unitDescription;
        }

        public string UnitDescription { get; private set; }
    }
}
