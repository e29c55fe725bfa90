/*
 * Gives typed, checked access to one numbered slot of a WBS table, whose first row holds a set of
 * columns for each slot, named by a prefix plus the slot's index string. The constructor checks
 * the index with the table's ValidIndex and caches the string from IndexString. Each property then
 * appends that string to its prefix (WBSD, WBSS, WBST, WBSU). Every getter and setter works on
 * Rows[0], so the table must already hold a row before any property is used. Setters check the
 * value first and throw ArgumentException without touching the row when the check fails.
 */
using System;

namespace Sage.EstBusinessObjects.Pes {
    /// <summary>
    /// A simple WBS description class.
    /// </summary>
    public class WbsDefinition {

        #region Member Variables
        PesWBSDataTable m_wbsTable;  // WBS Table
        short           m_wbsIndex;
        /// <summary>
        /// Cached once, so each property access builds its column name without calling IndexString
        /// again.
        /// </summary>
        string          m_wbsIndexString;
        #endregion

        #region Initialization
        public WbsDefinition( PesWBSDataTable wbsTable, short wbsIndex ) {
            m_wbsTable = wbsTable;

            // A rejected index throws before the index fields are set, so no usable object is
            // returned.
            if( !m_wbsTable.ValidIndex( wbsIndex ) ) {
                throw new ArgumentException( "The value for a WBS Index must be from 1 to 40." );
            }

            m_wbsIndex = wbsIndex;
            m_wbsIndexString = m_wbsTable.IndexString( m_wbsIndex );
        }
        #endregion

        #region Simplified Column Access

        /// <summary>
        /// WBS Description is a 10 character string.
        /// </summary>
        public string Description {
            // ToString turns a DBNull cell into an empty string rather than throwing.
            get { return m_wbsTable.Rows[0]["WBSD" + m_wbsIndexString].ToString(); }
            set {
                if( value.ToString().Length > 10 ) {
                    throw new ArgumentException( "A WBS Description must be from 0 to 10 characters long." );
                }

                m_wbsTable.Rows[0]["WBSD" + m_wbsIndexString] = value.ToString();
            }
        }


        /// <summary>
        /// WBS Size is a number between 0 and 20.
        /// </summary>
        public short Size {
            get { return System.Convert.ToInt16( m_wbsTable.Rows[0]["WBSS" + m_wbsIndexString] ); }
            set {
                short newValue = System.Convert.ToInt16( value );
                // Bounds are inclusive: 0 and 20 are stored, while 21 throws with a message ending
                // in 21.
                if( newValue >= 0 && newValue <= 20 ) {
                    m_wbsTable.Rows[0]["WBSS" + m_wbsIndexString] = newValue;
                } else {
                    throw new ArgumentException( "WBS Size must be from 0 to 20 characters: " +
                                                  newValue );
                }
            }
        }


        /// <summary>
        /// WBS Type is a string(1) char; either I, D, T, or an empty string.
        /// </summary>
        public string Type {
            get { return m_wbsTable.Rows[0]["WBST" + m_wbsIndexString].ToString(); }
            set {
                // The comparison is exact and case-sensitive, so "i" or "I " is rejected.
                if( value.ToString() == "I" ||
                    value.ToString() == "D" ||
                    value.ToString() == "T" ||
                    value.ToString() == "" ) {
                    m_wbsTable.Rows[0]["WBST" + m_wbsIndexString] = value.ToString();
                } else {
                    throw new ArgumentException( "A WBS Type must be 'I', 'D', 'T' or '': " +
                                                  value.ToString() );
                }
            }
        }


        /// <summary>
        /// WBD Unit is a 4 character long string.
        /// </summary>
        public string Unit {
            get { return m_wbsTable.Rows[0]["WBSU" + m_wbsIndexString].ToString(); }
            set {
                // A four-character unit such as "EACH" passes, and any five-character value
                // throws.
                if( value.ToString().Length > 4 ) {
                    throw new ArgumentException( "A WBS Unit must be from 0 to 4 characters long." );
                }
                m_wbsTable.Rows[0]["WBSU" + m_wbsIndexString] = value.ToString();
            }
        }
        #endregion

    }
}
