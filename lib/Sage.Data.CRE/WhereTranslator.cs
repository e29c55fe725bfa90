using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace Sage.Data.CRE
{
    /// <summary>
    /// Turns the engine's where language into a PostgreSQL condition. The language has fields
    /// (<c>FIELD</c> or <c>TABLE.FIELD</c>), the comparisons = &lt;&gt; &lt; &gt; &lt;= &gt;= and LIKE, AND, OR,
    /// parentheses, true/false, string literals in single or double quotes, numbers, <c>__paramX</c>
    /// tokens whose values are in the parameter table, <c>_RNF_ = first,count</c>, which limits the
    /// records read (a negative or zero count reads none), and <c>_PUSHDOWN_ = level</c>, which asked
    /// the engine to evaluate the condition in the store (here it always is). Two conditions with
    /// nothing between them are joined by AND. Every value becomes a command parameter; a field
    /// compared with a null value becomes IS NULL or IS NOT NULL.
    /// </summary>
    internal sealed class WhereTranslator
    {
        private readonly List<string> m_tokens = new List<string>();
        private readonly Hashtable m_parameters;
        private readonly NpgsqlCommand m_command;
        private int m_position;

        private WhereTranslator(string where, Hashtable parameters, NpgsqlCommand command)
        {
            m_parameters = parameters;
            m_command = command;
            Tokenize(where ?? string.Empty);
        }

        /// <summary>
        /// The first record to read and how many, when the text has an _RNF_ term; else null.
        /// </summary>
        public int[] RecordRange { get; private set; }

        /// <summary>
        /// Translates the text, adding its values to the command's parameters; returns the condition,
        /// or an empty string when the text holds none.
        /// </summary>
        public static string Translate(string where, Hashtable parameters, NpgsqlCommand command, out int[] recordRange)
        {
            WhereTranslator translator = new WhereTranslator(where, parameters, command);
            string condition = translator.m_tokens.Count == 0 ? null : translator.ParseOr();
            if (translator.m_position < translator.m_tokens.Count)
            {
                throw translator.Error("unexpected " + translator.m_tokens[translator.m_position]);
            }
            recordRange = translator.RecordRange;
            return condition ?? string.Empty;
        }

        /// <summary>
        /// Quotes a field or table name (<c>TABLE.FIELD</c> quotes each part); names are matched
        /// without regard to case, as the engine did.
        /// </summary>
        public static string QuoteName(string name)
        {
            string[] parts = name.Trim().Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = "\"" + parts[i].Trim().ToUpperInvariant().Replace("\"", "\"\"") + "\"";
            }
            return string.Join(".", parts);
        }

        /// <summary>
        /// Adds a value to the command as a parameter and returns its placeholder. Strings go untyped so
        /// that the server reads them as the type of the field they meet; unsigned numbers go as the next
        /// wider signed type.
        /// </summary>
        public static string AddValue(NpgsqlCommand command, object value)
        {
            NpgsqlParameter parameter = new NpgsqlParameter("p" + command.Parameters.Count, ToDbValue(value));
            if (value is string)
            {
                parameter.NpgsqlDbType = NpgsqlDbType.Unknown;
            }
            command.Parameters.Add(parameter);
            return "@" + parameter.ParameterName;
        }

        private static object ToDbValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return DBNull.Value;
            }
            if (value is uint || value is ushort || value is byte || value is sbyte)
            {
                return Convert.ToInt64(value);
            }
            if (value is ulong)
            {
                return Convert.ToDecimal(value);
            }
            return value;
        }

        private string ParseOr()
        {
            string condition = ParseAnd();
            while (Accept("OR"))
            {
                condition = Join(condition, "OR", ParseAnd());
            }
            return condition;
        }

        private string ParseAnd()
        {
            string condition = ParsePrimary();
            while (m_position < m_tokens.Count)
            {
                if (Accept("AND") || StartsCondition(m_tokens[m_position]))
                {
                    condition = Join(condition, "AND", ParsePrimary());
                }
                else
                {
                    break;
                }
            }
            return condition;
        }

        private string ParsePrimary()
        {
            if (Accept("("))
            {
                string inner = ParseOr();
                Expect(")");
                return inner == null ? null : "(" + inner + ")";
            }
            if (string.Equals(Peek(), "_RNF_", StringComparison.OrdinalIgnoreCase))
            {
                m_position++;
                Expect("=");
                int first = int.Parse(Next(), CultureInfo.InvariantCulture);
                Expect(",");
                int count = int.Parse(Next(), CultureInfo.InvariantCulture);
                RecordRange = new[] { first, count };
                return null;
            }
            if (string.Equals(Peek(), "_PUSHDOWN_", StringComparison.OrdinalIgnoreCase))
            {
                m_position++;
                Expect("=");
                Next();
                return null;
            }
            object leftValue;
            string left = ParseOperand(out leftValue);
            string op = Next().ToUpperInvariant();
            if (op != "=" && op != "<>" && op != "!=" && op != "<" && op != ">" && op != "<=" && op != ">=" && op != "LIKE")
            {
                throw Error("unknown comparison " + op);
            }
            object rightValue;
            string right = ParseOperand(out rightValue);
            bool equality = op == "=" || op == "<>" || op == "!=";
            if (equality && left != null && rightValue is DBNull)
            {
                return left + (op == "=" ? " IS NULL" : " IS NOT NULL");
            }
            if (equality && right != null && leftValue is DBNull)
            {
                return right + (op == "=" ? " IS NULL" : " IS NOT NULL");
            }
            left = left ?? AddValue(m_command, leftValue);
            right = right ?? AddValue(m_command, rightValue);
            return left + " " + (op == "!=" ? "<>" : op) + " " + right;
        }

        /// <summary>
        /// Reads an operand: returns the quoted field, or null for a value, which is given out
        /// (DBNull for a null value).
        /// </summary>
        private string ParseOperand(out object value)
        {
            string token = Next();
            value = null;
            char first = token[0];
            if (first == '\'' || first == '"')
            {
                value = token.Substring(1, token.Length - 2).Replace(new string(first, 2), new string(first, 1));
            }
            else if (char.IsDigit(first) || first == '-' || first == '.')
            {
                value = token;
            }
            else if (string.Equals(token, "true", StringComparison.OrdinalIgnoreCase)
                || string.Equals(token, "false", StringComparison.OrdinalIgnoreCase))
            {
                value = string.Equals(token, "true", StringComparison.OrdinalIgnoreCase);
            }
            else if (token.StartsWith("__param", StringComparison.OrdinalIgnoreCase))
            {
                value = ParameterValue(token) ?? DBNull.Value;
            }
            else if (IsName(token) && !IsKeyword(token))
            {
                return QuoteName(token);
            }
            else
            {
                throw Error("unexpected " + token);
            }
            return null;
        }

        private object ParameterValue(string token)
        {
            if (m_parameters != null)
            {
                if (m_parameters.ContainsKey(token))
                {
                    return m_parameters[token];
                }
                foreach (DictionaryEntry entry in m_parameters)
                {
                    if (string.Equals(entry.Key as string, token, StringComparison.OrdinalIgnoreCase))
                    {
                        return entry.Value;
                    }
                }
            }
            throw Error("no value for " + token);
        }

        private static string Join(string left, string op, string right)
        {
            if (left == null)
            {
                return right;
            }
            return right == null ? left : left + " " + op + " " + right;
        }

        private static bool StartsCondition(string token)
        {
            return token == "(" || IsName(token) && !IsKeyword(token);
        }

        private static bool IsKeyword(string token)
        {
            return string.Equals(token, "AND", StringComparison.OrdinalIgnoreCase)
                || string.Equals(token, "OR", StringComparison.OrdinalIgnoreCase)
                || string.Equals(token, "LIKE", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsName(string token)
        {
            return char.IsLetter(token[0]) || token[0] == '_';
        }

        private string Peek()
        {
            return m_position < m_tokens.Count ? m_tokens[m_position] : null;
        }

        private string Next()
        {
            if (m_position >= m_tokens.Count)
            {
                throw Error("unexpected end");
            }
            return m_tokens[m_position++];
        }

        private bool Accept(string token)
        {
            if (string.Equals(Peek(), token, StringComparison.OrdinalIgnoreCase))
            {
                m_position++;
                return true;
            }
            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
            {
                throw Error("expected " + token);
            }
        }

        private StoredProcedureException Error(string what)
        {
            return new StoredProcedureException("Bad where clause (" + what + "): " + string.Join(" ", m_tokens.ToArray()));
        }

        private void Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'' || c == '"')
                {
                    int end = i + 1;
                    while (true)
                    {
                        end = text.IndexOf(c, end);
                        if (end < 0)
                        {
                            throw new StoredProcedureException("Bad where clause (unclosed string): " + text);
                        }
                        if (end + 1 < text.Length && text[end + 1] == c)
                        {
                            end += 2;
                            continue;
                        }
                        break;
                    }
                    m_tokens.Add(text.Substring(i, end - i + 1));
                    i = end + 1;
                }
                else if (c == '<' || c == '>' || c == '!')
                {
                    int length = i + 1 < text.Length && (text[i + 1] == '=' || c == '<' && text[i + 1] == '>') ? 2 : 1;
                    m_tokens.Add(text.Substring(i, length));
                    i += length;
                }
                else if (c == '=' || c == '(' || c == ')' || c == ',')
                {
                    m_tokens.Add(c.ToString());
                    i++;
                }
                else
                {
                    StringBuilder word = new StringBuilder();
                    bool number = char.IsDigit(c) || c == '-' || c == '.';
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'
                        || number && text[i] == '-' && word.Length == 0))
                    {
                        word.Append(text[i++]);
                    }
                    if (word.Length == 0)
                    {
                        throw new StoredProcedureException("Bad where clause (unexpected " + c + "): " + text);
                    }
                    m_tokens.Add(word.ToString());
                }
            }
        }
    }
}
