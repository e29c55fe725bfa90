/*
 * Holds the settings needed to load a data session factory, and defines an agent that merges
 * configured output parameter names into a shared working set. MetadataLoadInstructions is a plain
 * holder: its two name properties are marked as XML attributes for XmlSerializer, and its
 * identifier collection starts empty and can be replaced whole.
 * SessionFactoryLoader.GetMetaDataLoadInstructions fills one from settings. OutputParamsAgent acts
 * only in its activation hook, where it adds its own names to a collection that an earlier step
 * has already placed in the working set.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Xml.Serialization;

namespace Sage.Business.AOF
{
    /// <summary>
    /// This class represents all of the information necessary for loading 
    /// metadata.
    /// </summary>
    public sealed class MetadataLoadInstructions
    {
        private string _assemblyFullName;
        private string _sessionFactoryClassName;
        /// <summary>
        /// Compiled session factory assembly name
        /// </summary>
        [XmlAttribute]
        public string AssemblyFullName
        {
            get => _assemblyFullName;
            set => _assemblyFullName = value;
        }

        /// <summary>
        /// Name of the class within the compiled assembly of a type implementing
        /// the ISessionFactory interface.
        /// </summary>
        [XmlAttribute]
        public string SessionFactoryClassName
        {
            get => _sessionFactoryClassName;
            set => _sessionFactoryClassName = value;
        }

        /// <summary>
        /// Starts as an empty collection, so a new instance never yields null here unless the
        /// setter is given null. The loader in this document puts exactly one entry here, the raw
        /// connection setting string.
        /// </summary>
        private Collection<string> _connectionInfoIdentifiers = new Collection<string>();

        /// <summary>
        /// Identifies the various connection members of the ConnectionInfoCategory
        /// table, in a special format, that will be used to populate an AOFConnectionInfo
        /// object for the session factory at load time.
        /// </summary>
        /// <example>
        /// In its default configuration (<see cref="Properties.Settings.DefaultConnectionInitializers"/>), MetadataLoadInstructions
        /// will be populated with a single string formatted like the following:
        /// <br/> MetadataLoadInstructions.ConnectionInfoIdentifiers = {static;tspath://accounting.applicationdata/metadata}
        /// </example>
        public Collection<string> ConnectionInfoIdentifiers
        {
            get => _connectionInfoIdentifiers;
            set => _connectionInfoIdentifiers = value;
        }
    }

    /// <summary>
    /// OutputParams agent, allows for static configuration of a collection of output param names.
    /// </summary>
    [System.ComponentModel.Category("Business")]
    [System.ComponentModel.Description("?")]
    public class OutputParamsAgent : Sage.AOF.Agent
    {
        /// <summary>
        /// The property has only a getter, so content is changed by adding to this one instance.
        /// Content visibility makes the designer persist the items rather than replace the
        /// collection.
        /// </summary>
        StringCollection _outputParams = new StringCollection();


        /// <summary>
        /// Basic constructor
        /// </summary>
        public OutputParamsAgent() : base()
        {
        }

        /// <summary>
        /// Appends the output param names to the working set as a StringCollection
        /// </summary>
        protected override void OnActivate()
        {
            // Nothing is created when the entry is absent. The names are merged only into a
            // collection some earlier step put in the working set, so without it this agent has no
            // effect.
            if (this.workingSet.Contains("OutputParameterNames"))
            {
                // The stored value must be a StringCollection, or the cast throws
                // InvalidCastException. Additions go to that shared instance, so later readers of
                // the working set see them.
                StringCollection outputs = (StringCollection)this.workingSet.GetValue("OutputParameterNames");
                foreach (String s in this.OutputParams)
                {
                    // Empty names and names already present are skipped, and
                    // StringCollection.Contains compares case-sensitively. Example: the working
                    // set holds {"Total"} and OutputParams is {"Total", "", "Count"}; afterwards
                    // the working set holds {"Total", "Count"}.
                    if (s.Length > 0 && !outputs.Contains(s))
                    {
                        outputs.Add(s);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of parameters to expose as output params from SQL.  This collection is exposed as the working set 
        /// parameter of "OutputParameterNames" at runtime so they can be exposed to the hosting command.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.ComponentModel.Category("Agent Properties")]
        [System.ComponentModel.Description("Collection of output parameter names")]
        [System.ComponentModel.Browsable(false)]
        public StringCollection OutputParams
        {
            get => _outputParams;
        }
    }
}
