/*
 * Models Pervasive PSQL engine settings as typed objects and groups them into named categories. A
 * generic base keeps one value of the setting's type beside the id, name and kind held by
 * PervasiveEngineSetting. Leaf classes fix the kind and parse text into that value through
 * SetValue, using the invariant culture. The selection variants also keep a map from selection
 * index to display text. ValueAsEndUserString uses that map to show each index with its label, and
 * it throws when an index is not in the map.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    #region PervasiveEngineTypedSetting

    /// <summary>
    /// A typed setting that represents the value of a Pervasive PSQL setting.
    /// </summary>
    /// <typeparam name="TValue">The type of value.</typeparam>
    internal abstract class PervasiveEngineTypedSetting<TValue> : PervasiveEngineSetting
    {
        /// <summary>
        /// Holds the setting's current value. It is set by the constructor and later replaced
        /// through Value, which is how every leaf SetValue stores its parsed result.
        /// </summary>
        private TValue _value;

        /// <summary>
        /// Each leaf constructor passes a fixed PVSETTINGENUM kind here, so callers choose the kind
        /// by choosing the class.
        /// </summary>
        public PervasiveEngineTypedSetting(uint id, string name, TValue value, PervasiveEngine.PVSETTINGENUM settingKind)
            : base(id, name, settingKind)
        {
            _value = value;
        }

        #region Properties

        public TValue Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Uses the value's own ToString. A bool prints as "True" or "False", and an int uses the
        /// current culture. A null string value throws a NullReferenceException here.
        /// </summary>
        public override string ValueAsEndUserString()
        {
            return _value.ToString();
        }

        #endregion
    }

    #endregion

    #region PervasiveEngineBooleanSetting

    /// <summary>
    /// A boolean setting.
    /// </summary>
    internal sealed class PervasiveEngineBooleanSetting : PervasiveEngineTypedSetting<bool>
    {
        #region Constructors

        public PervasiveEngineBooleanSetting(uint id, string name, bool value)
            : base(id, name, value, PervasiveEngine.PVSETTINGENUM.PVSETTING_BOOLEAN)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Convert.ToBoolean accepts "true" or "False" in any letter case and returns false for
        /// null. Text such as "1" or "yes" throws a FormatException, and the old value is kept.
        /// </summary>
        public override void SetValue(string value)
        {
            Value = Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        #endregion
    }

    #endregion

    #region PervasiveEngineInt32Setting

    /// <summary>
    /// An Int32 setting.
    /// </summary>
    internal sealed class PervasiveEngineInt32Setting : PervasiveEngineTypedSetting<int>
    {
        #region Constructors

        public PervasiveEngineInt32Setting(uint id, string name, Int32 value)
            : base(id, name, value, PervasiveEngine.PVSETTINGENUM.PVSETTING_LONG)
        {
        }

        #endregion

        #region Methods

        public override void SetValue(string value)
        {
            // "42" becomes 42, and null becomes 0. Text such as "4.2" throws a FormatException,
            // and a number outside the Int32 range throws an OverflowException.
            Value = Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        #endregion
    }

    #endregion

    #region PervasiveEngineStringSetting

    /// <summary>
    /// A string setting.
    /// </summary>
    internal sealed class PervasiveEngineStringSetting : PervasiveEngineTypedSetting<string>
    {
        #region Constructors

        public PervasiveEngineStringSetting(uint id, string name, string value)
            : base(id, name, value, PervasiveEngine.PVSETTINGENUM.PVSETTING_STRING)
        {
        }

        #endregion

        #region Methods

        public override void SetValue(string value)
        {
            // Stores the text unchanged, null included.
            Value = value;
        }

        #endregion
    }

    #endregion

    #region PervasiveEngineSelectionSetting

    /// <summary>
    /// A selection-oriented setting that has a Value property and an AllItems property.
    /// </summary>
    /// <typeparam name="TValue">The underlying type for the list of Items.</typeparam>
    internal abstract class PervasiveEngineSelectionSetting<TValue> : PervasiveEngineTypedSetting<TValue>
    {
        #region Fields

        /// <summary>
        /// Maps each selection index to its display text. The constructor stores the caller's
        /// dictionary itself, so later changes to that dictionary show through here.
        /// </summary>
        protected Dictionary<uint, string> _allItems;

        #endregion

        #region Constructors

        public PervasiveEngineSelectionSetting(uint id, string name, TValue value, PervasiveEngine.PVSETTINGENUM settingKind,
            Dictionary<uint, string> allItems)
            : base(id, name, value, settingKind)
        {
            _allItems = allItems;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the display text for an index and throws ArgumentOutOfRangeException when the index
        /// is not a key.
        /// </summary>
        public string GetStringValueForSelectionIndex(uint selectionIndex)
        {
            if (!_allItems.ContainsKey(selectionIndex))
            {
                throw new ArgumentOutOfRangeException("selectionIndex", string.Format(CultureInfo.CurrentCulture,
                    "Invalid 'selectionIndex' value:  {0}", selectionIndex));
            }

            return _allItems[selectionIndex];
        }

        /// <summary>
        /// Does a reverse lookup with ordinal string equality. Text that is not present throws.
        /// Otherwise every key is scanned, and if the same text sits under several keys, the last
        /// key in enumeration order is returned. For example, {0:"Off", 1:"On"} with "On" returns
        /// 1.
        /// </summary>
        public uint GetSelectionIndexForStringValue(string stringValue)
        {
            if (!_allItems.ContainsValue(stringValue))
            {
                throw new ArgumentOutOfRangeException("stringValue", string.Format(CultureInfo.CurrentCulture,
                    "Invalid 'stringValue' value:  {0}", stringValue));
            }

            uint selectionIndex = 0;
            if (_allItems.ContainsValue(stringValue))
            {
                foreach (uint key in _allItems.Keys)
                {
                    if (_allItems[key] == stringValue)
                    {
                        selectionIndex = key;
                    }
                }
            }

            return selectionIndex;
        }

        #endregion
    }

    #endregion

    #region PervasiveSingleSelectionSetting

    /// <summary>
    /// A single-selection setting.
    /// </summary>
    internal sealed class PervasiveEngineSingleSelectionSetting : PervasiveEngineSelectionSetting<uint>
    {
        #region Constructors

        public PervasiveEngineSingleSelectionSetting(uint id, string name, uint value, Dictionary<uint, string> allItems)
            : base(id, name, value, PervasiveEngine.PVSETTINGENUM.PVSETTING_SINGLE_SEL, allItems)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the index and its label, so Value 2 with {2:"Auto"} gives "2 - ('Auto')". An index
        /// with no entry in the map throws through GetStringValueForSelectionIndex.
        /// </summary>
        public override string ValueAsEndUserString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0} - ('{1}')", Value.ToString(CultureInfo.CurrentCulture),
                GetStringValueForSelectionIndex(Value));
        }

        public override void SetValue(string value)
        {
            // Parses the index only. It is not checked against the map here, so an unknown index
            // fails later, when it is formatted for display.
            Value = Convert.ToUInt32(value, CultureInfo.InvariantCulture);
        }
        
        #endregion
    }

    #endregion

    #region PervasiveEngineMultiSelectionSetting

    /// <summary>
    /// A multi-selection setting.
    /// </summary>
    internal sealed class PervasiveEngineMultiSelectionSetting : PervasiveEngineSelectionSetting<List<uint>>
    {
        #region Constructors

        /// <summary>
        /// The list is stored by reference, and SetValue clears and refills that same list in
        /// place.
        /// </summary>
        public PervasiveEngineMultiSelectionSetting(uint id, string name, List<uint> value, Dictionary<uint, string> allItems)
            : base(id, name, value, PervasiveEngine.PVSETTINGENUM.PVSETTING_MULTI_SEL, allItems)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes one "index - ('label')" line for each selected index, keeping the list order. An
        /// empty list gives an empty string.
        /// </summary>
        public override string ValueAsEndUserString()
        {
            StringBuilder result = new StringBuilder();
            foreach (uint uintSetting in Value)
            {
                result.AppendFormat(CultureInfo.CurrentCulture, "{0} - ('{1}')\n",
                    uintSetting.ToString(CultureInfo.CurrentCulture), GetStringValueForSelectionIndex(uintSetting));
            }

            // Removes the newline after the last entry. For example, [1, 3] with {1:"A", 3:"C"}
            // gives "1 - ('A')\n3 - ('C')".
            return result.ToString().TrimEnd(new char[] { '\n' });
        }

        public override void SetValue(string value)
        {
            // The list is cleared before parsing. A bad token therefore leaves only the entries
            // parsed before it, and a null value throws from Split after the clear.
            Value.Clear();
            string[] uintSettings = value.Split(new char[] { ',' });
            foreach (string uintSetting in uintSettings)
            {
                // Empty tokens from doubled or trailing commas are skipped. "1,,3," splits into
                // "1", "", "3", "" and produces [1, 3]. Surrounding spaces such as " 4" still
                // parse.
                if (!string.IsNullOrEmpty(uintSetting))
                {
                    Value.Add(Convert.ToUInt32(uintSetting, CultureInfo.InvariantCulture));
                }
            }
        }
        
        #endregion
    }

    #endregion    

    #region PervasiveEngineSettingCategory

    /// <summary>
    /// A named category that groups Pervasive PSQL settings.
    /// </summary>
    internal sealed class PervasiveEngineSettingCategory
    {
        #region Fields

        private uint _id;
        private string _name;
        /// <summary>
        /// Created with the object, so Settings never returns null, even before the first Add.
        /// </summary>
        private List<PervasiveEngineSetting> _settings = new List<PervasiveEngineSetting>();

        #endregion

        #region Constructors

        public PervasiveEngineSettingCategory(uint id, string name)
        {
            _id = id;
            _name = name;
        }

        #endregion

        #region Properties

        public uint ID
        {
            get
            {
                return _id;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Wraps the live list rather than a snapshot, so settings added later appear through a
        /// wrapper a caller already holds.
        /// </summary>
        public ReadOnlyCollection<PervasiveEngineSetting> Settings
        {
            get
            {
                return _settings.AsReadOnly();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends in call order and does not check for duplicates.
        /// </summary>
        public void Add(PervasiveEngineSetting setting)
        {
            _settings.Add(setting);
        }

        #endregion
    }

    #endregion
}
