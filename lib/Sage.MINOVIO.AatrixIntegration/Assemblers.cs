using System;
using System.Collections.Generic;

namespace Sage.MINOVIO.AatrixIntegration.Assemblers
{
    /// <summary>
    /// The fields of one record of the forms file, by position (the Field values of the record's
    /// enumeration).
    /// </summary>
    public abstract class AssemblerMap
    {
        private readonly SortedDictionary<int, string> _fields = new SortedDictionary<int, string>();

        protected AssemblerMap(int fieldCount)
        {
            FieldCount = fieldCount;
        }

        /// <summary>The number of fields of the record.</summary>
        public int FieldCount { get; private set; }

        public void SetData(Enum field, string value)
        {
            _fields[Convert.ToInt32(field)] = value ?? string.Empty;
        }

        /// <summary>The value of the field at a position (1 first); empty when not set.</summary>
        public string GetData(int position)
        {
            string value;
            return _fields.TryGetValue(position, out value) ? value : string.Empty;
        }
    }

    /// <summary>
    /// Writes a record of the forms file: its type, then its fields in order, separated by "|" (a "|"
    /// in a value is written as a space).
    /// </summary>
    public static class Assembler
    {
        public const string Separator = "|";

        /// <summary>The records: payer, recipient, and the amounts of each form.</summary>
        public enum eRecordType
        {
            PYR,
            RCP,
            RNG,
            RMG,
            RIG,
            RDG,
            T50
        }

        public static string GenerateRecordFile(eRecordType type, AssemblerMap map)
        {
            string[] fields = new string[map.FieldCount + 1];
            fields[0] = type.ToString();
            for (int position = 1; position <= map.FieldCount; position++)
            {
                fields[position] = map.GetData(position).Replace(Separator, " ");
            }
            return string.Join(Separator, fields);
        }
    }

    /// <summary>The fields of a payer record.</summary>
    public enum ePYR
    {
        Field1 = 1,
        Field2 = 2,
        Field3 = 3,
        Field4 = 4,
        Field5 = 5,
        Field6 = 6,
        Field7 = 7,
        Field8 = 8,
        Field9 = 9,
        Field10 = 10,
        Field11 = 11,
        Field12 = 12,
        Field13 = 13,
        Field14 = 14,
        Field15 = 15,
        Field16 = 16,
        Field17 = 17,
        Field18 = 18,
        Field19 = 19,
        Field20 = 20,
        Field21 = 21,
        Field22 = 22
    }

    public class PYRMap : AssemblerMap
    {
        public PYRMap()
            : base(22)
        {
        }
    }

    /// <summary>The fields of a recipient record.</summary>
    public enum eRCP
    {
        Field1 = 1,
        Field2 = 2,
        Field3 = 3,
        Field4 = 4,
        Field5 = 5,
        Field6 = 6,
        Field7 = 7,
        Field8 = 8,
        Field9 = 9,
        Field10 = 10,
        Field11 = 11,
        Field12 = 12,
        Field13 = 13,
        Field14 = 14,
        Field15 = 15,
        Field16 = 16,
        Field17 = 17,
        Field18 = 18,
        Field19 = 19,
        Field20 = 20,
        Field21 = 21,
        Field22 = 22,
        Field23 = 23,
        Field24 = 24,
        Field25 = 25,
        Field26 = 26
    }

    public class RCPMap : AssemblerMap
    {
        public RCPMap()
            : base(26)
        {
        }
    }

    /// <summary>The fields of a nonemployee compensation amounts record.</summary>
    public enum eRNG
    {
        Field1 = 1
    }

    public class RNGMap : AssemblerMap
    {
        public RNGMap()
            : base(1)
        {
        }
    }

    /// <summary>The fields of a miscellaneous income amounts record.</summary>
    public enum eRMG
    {
        Field1 = 1,
        Field2 = 2,
        Field3 = 3,
        Field4 = 4,
        Field5 = 5,
        Field6 = 6,
        Field7 = 7,
        Field8 = 8,
        Field9 = 9,
        Field10 = 10,
        Field11 = 11,
        Field12 = 12
    }

    public class RMGMap : AssemblerMap
    {
        public RMGMap()
            : base(12)
        {
        }
    }

    /// <summary>The fields of a interest amounts record.</summary>
    public enum eRIG
    {
        Field1 = 1
    }

    public class RIGMap : AssemblerMap
    {
        public RIGMap()
            : base(1)
        {
        }
    }

    /// <summary>The fields of a dividend amounts record.</summary>
    public enum eRDG
    {
        Field1 = 1
    }

    public class RDGMap : AssemblerMap
    {
        public RDGMap()
            : base(1)
        {
        }
    }

    /// <summary>The fields of a T5018 amounts record.</summary>
    public enum eT50
    {
        Field1 = 1
    }

    public class T50Map : AssemblerMap
    {
        public T50Map()
            : base(1)
        {
        }
    }
}
