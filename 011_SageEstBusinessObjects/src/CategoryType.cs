using System;
using System.Collections.Generic;

namespace Sage.EstBusinessObjects {
    /// <summary>
    /// Estimating Category
    /// Equipment, Labor, Material, Other, Sub-Contract or Total.
    /// </summary>
    public class CategoryType {
        #region Initialization
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="category">one of values - Equipment, Labor, Material, Other, Subcontract, Total</param>
        public CategoryType(Category category) {
            // Any enum value is accepted here, including Total, which the char constructor cannot
            // produce.
            m_category = category;
        }

        /// <summary>  
        /// Constructor
        /// </summary>
        /// <param name="ch">a valid CATCODE</param>
        public CategoryType(char ch) {
            // validate the category value.
            switch (ch.ToString().ToUpper()) {
                // The match is case-insensitive because of ToUpper, so "l" and "L" both give
                // Labor. A character outside L, M, S, E and O matches no case and leaves
                // m_category at the enum's default value.
                case "L":
                    m_category = Category.Labor;
                    break;
                case "M":
                    m_category = Category.Material;
                    break;
                case "S":
                    m_category = Category.Subcontract;
                    break;
                case "E":
                    m_category = Category.Equipment;
                    break;
                case "O":
                    m_category = Category.Other;
                    break;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get the category type
        /// </summary>
        public Category Category {
            get { return m_category; }
        }

        /// <summary>
        /// Returns true is has total hours (labor or equipment).
        /// </summary>
        public bool HasHours {
            // Only labor and equipment carry hours. Material, subcontract, other and total do not.
            get { return IsLabor || IsEquipment; }
        }

        /// <summary>
        /// Returns true if this category type is linkable to CSI.
        /// </summary>
        public bool IsLinkable {
            get { return IsLabor || IsMaterial || IsEquipment; }
        }

        /// <summary>
        /// Returns true if this category type is Labor; 
        /// </summary>
        public bool IsLabor {
            get { return (m_category == Category.Labor); }
        }

        /// <summary>
        /// Returns true if this category type is Material; 
        /// </summary>
        public bool IsMaterial {
            get { return (m_category == Category.Material); }
        }

        /// <summary>
        /// Returns true if this is a Subcontractor category type; 
        /// </summary>
        public bool IsSubContract {
            get { return (m_category == Category.Subcontract); }
        }
        /// <summary>
        /// Returns true if this category type is Equipment; 
        /// </summary>
        public bool IsEquipment {
            get { return (m_category == Category.Equipment); }
        }

        /// <summary>
        /// Returns of this category type is Other; 
        /// </summary>
        public bool IsOther {
            get { return (m_category == Category.Other); }
        }

        /// <summary>
        /// Returns true if this is the Total category type; 
        /// </summary>
        public bool IsTotal {
            get { return (m_category == Category.Total); }
        }

        /// <summary>
        /// Gets the long description for a work type category. e.g. 
        /// "Labor"      - Work type resource/cost record was inserted on the Labor tab.
        /// </summary>
        public string Description {
            get {
                // The table is filled lazily on first use and kept per instance.
                if (m_categoryDesc.Count == 0) loadCatDescriptions();
                return m_categoryDesc[m_category];
            }
        }

        /// <summary>
        /// Gets the short description for a work type category.
        /// </summary>
        public string ShortDescription {
            get { 
                // This is filled lazily per instance like the long descriptions.
                if(m_shortDesc.Count == 0) loadShortDescriptions();
                return m_shortDesc[m_category]; 
            }
        }
        #endregion

        #region static methods
        /// <summary>
        /// Validates a string is a correct category code - Labor (L), Material (M), Subcontractor (S), 
        /// Equipment(E), or Other (O).
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        public static bool IsValid(char ch) {
            // validate the category value.
            switch (ch.ToString().ToUpper()) {
                // This accepts the same five codes as the char constructor. It also uppercases
                // first, so lowercase codes are valid. Total has no code.
                case "L":
                case "M": 
                case "S": 
                case "E": 
                case "O": 
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if catType is a valid work type category.
        /// </summary>
        /// <param name="catType"></param>
        /// <returns></returns>
        public bool IsValid(CategoryType catType) {
            // Total is deliberately excluded, so a CategoryType built from Category.Total is not a
            // valid work type category. The argument must not be null. This instance method
            // ignores its own category.
            return (catType.IsLabor || catType.IsMaterial || catType.IsEquipment || catType.IsSubContract || catType.IsOther);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Adds the category descriptions to m_categoryDesc.
        /// </summary>
        private void loadCatDescriptions() {
            // The text comes from the resource strings, so it follows the UI culture in effect at
            // first load and does not change if the culture changes later.
            m_categoryDesc[Category.Equipment] = Strings.EquipmentDescription;
            m_categoryDesc[Category.Labor] = Strings.LaborDescription;
            m_categoryDesc[Category.Material] = Strings.MaterialDescription;
            m_categoryDesc[Category.Other] = Strings.OtherDescription;
            m_categoryDesc[Category.Subcontract] = Strings.SubCategoryDescription;
            m_categoryDesc[Category.Total] = Strings.TotalDescription;
        }

        /// <summary>
        /// Adds the Estimating Category Short Description for m_shortDesc.
        /// </summary>
        private void loadShortDescriptions() {
            m_shortDesc[Category.Equipment] = Strings.EquipmentShortDescription;
            m_shortDesc[Category.Labor] = Strings.LaborShortDescription;
            m_shortDesc[Category.Material] = Strings.MaterialShortDescription;
            m_shortDesc[Category.Other] = Strings.OtherShortDescription;
            m_shortDesc[Category.Subcontract] = Strings.SubCategoryShortDescription;
            m_shortDesc[Category.Total] = Strings.TotalShortDescription;
        }
        #endregion

        #region member variables
        Category m_category;
        private Dictionary<Category, string> m_categoryDesc = new Dictionary<Category, string>();
        private Dictionary<Category, string> m_shortDesc = new Dictionary<Category, string>();
        #endregion
    }
}
