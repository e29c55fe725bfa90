/*
 * Describes the layout of the job, cost code and category codes. Each code is an ordered list of
 * sections, and each section is a length followed by an optional punctuation character. Flags say
 * whether the code is in capitals and whether it is right-justified. For example, AddJobSection(2,
 * '-') then AddJobSection(3) describe a job of two characters, a '-', and then three characters
 * with nothing after them.
 */
using System.Collections.Generic;

namespace Sage.JobCostIntegration
{
    /// <summary>One section of a code's format: its length and the punctuation that follows it.</summary>
    public class SectionDefinition
    {
        public SectionDefinition(ushort length, char punctuation)
        {
            Length = length;
            Punctuation = punctuation;
        }

        public ushort Length { get; private set; }

        /// <summary>'\0' when no punctuation follows.</summary>
        public char Punctuation { get; private set; }
    }

    /// <summary>The formats of the job, cost code and category codes.</summary>
    public class JobCostSectionDefinitions
    {
        /// <summary>
        /// Sections keep the order of the Add calls. The getters hand out these same lists, so
        /// callers can also add to them directly.
        /// </summary>
        private readonly List<SectionDefinition> _jobSections = new List<SectionDefinition>();
        private readonly List<SectionDefinition> _costCodeSections = new List<SectionDefinition>();
        private readonly List<SectionDefinition> _categorySections = new List<SectionDefinition>();

        public IList<SectionDefinition> JobSections
        {
            get { return _jobSections; }
        }

        public IList<SectionDefinition> CostCodeSections
        {
            get { return _costCodeSections; }
        }

        public IList<SectionDefinition> CategorySections
        {
            get { return _categorySections; }
        }

        public bool JobCapitals { get; set; }

        public bool JobRightJustify { get; set; }

        public bool CostCodeCapitals { get; set; }

        public bool CostCodeRightJustify { get; set; }

        public bool CategoryCapitals { get; set; }

        public bool CategoryRightJustify { get; set; }

        /// <summary>
        /// The one-argument overloads pass '\0', which marks a section with no punctuation after
        /// it.
        /// </summary>
        public void AddJobSection(ushort length)
        {
            AddJobSection(length, '\0');
        }

        public void AddJobSection(ushort length, char punctuation)
        {
            _jobSections.Add(new SectionDefinition(length, punctuation));
        }

        public void AddCostCodeSection(ushort length)
        {
            AddCostCodeSection(length, '\0');
        }

        public void AddCostCodeSection(ushort length, char punctuation)
        {
            _costCodeSections.Add(new SectionDefinition(length, punctuation));
        }

        /// <summary>
        /// Category sections take no punctuation argument, so every one is stored with '\0'.
        /// </summary>
        public void AddCategorySection(ushort length)
        {
            _categorySections.Add(new SectionDefinition(length, '\0'));
        }
    }
}
