// Stand-in for DevExpress ColumnFilterInfo (not served here): a filter criteria string ("[Field] = 'x' And Not ...") that rows are tested against.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        private List<string> tokens;
        private int pos;
        private Func<string, object> getValue;

        public ColumnFilterInfo()
            : this("")
        {
        }

        public ColumnFilterInfo(string filterString)
        {
            FilterString = (filterString ?? "").Trim();
        }

        public string FilterString { get; }

        internal void Validate()
        {
            Fit(field => null);
        }

        internal bool Fit(Func<string, object> valueOfField)
        {
            if (FilterString.Length == 0) return true;
            if (tokens == null) tokens = Tokenize(FilterString);
            getValue = valueOfField;
            pos = 0;
            object result = ParseOr();
            if (pos != tokens.Count) throw new FormatException("Unexpected '" + tokens[pos] + "' in filter: " + FilterString);
            return result is bool b && b;
        }

        private static List<string> Tokenize(string text)
        {
            List<string> list = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                // Only brackets, quotes, comparison signs, parentheses, commas and word characters
                // make tokens here, and characters such as + * / throw a FormatException. So
                // arithmetic like [A] * [B] > 10, which the DevExpress criteria language accepts,
                // cannot be parsed by this stub.
                if (c == '[') { i = text.IndexOf(']', i); if (i < 0) throw new FormatException("Unclosed [ in filter: " + text); i++; }
                else if (c == '\'')
                {
                    StringBuilder sb = new StringBuilder("'");
                    for (i++; ; i++)
                    {
                        if (i >= text.Length) throw new FormatException("Unclosed ' in filter: " + text);
                        if (text[i] == '\'') { if (i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i++; } else { i++; break; } }
                        else sb.Append(text[i]);
                    }
                    list.Add(sb.ToString());
                    continue;
                }
                else if ("<>!=".IndexOf(c) >= 0) { i++; if (i < text.Length && "=>".IndexOf(text[i]) >= 0) i++; }
                else if ("(),".IndexOf(c) >= 0) i++;
                else if (char.IsLetterOrDigit(c) || c == '.' || c == '-' || c == '#' || c == '_') { while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '.' || text[i] == '_' || text[i] == '#' || (i == start && text[i] == '-'))) i++; }
                else throw new FormatException("Unexpected '" + c + "' in filter: " + text);
                list.Add(text.Substring(start, i - start));
            }
            return list;
        }

        private string Peek() { return pos < tokens.Count ? tokens[pos] : null; }

        private bool Accept(string token)
        {
            if (pos < tokens.Count && string.Equals(tokens[pos], token, StringComparison.OrdinalIgnoreCase)) { pos++; return true; }
            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token)) throw new FormatException("Expected '" + token + "' in filter: " + FilterString);
        }

        private object ParseOr()
        {
            object left = ParseAnd();
            while (Accept("Or") || Accept("||")) { object right = ParseAnd(); left = IsTrue(left) || IsTrue(right); }
            return left;
        }

        private object ParseAnd()
        {
            object left = ParseNot();
            while (Accept("And") || Accept("&&")) { object right = ParseNot(); left = IsTrue(left) && IsTrue(right); }
            return left;
        }

        private object ParseNot()
        {
            if (Accept("Not") || Accept("!")) return !IsTrue(ParseNot());
            return ParseComparison();
        }

        private object ParseComparison()
        {
            object left = ParsePrimary();
            string op = Peek();
            if (op == null) return left;
            switch (op)
            {
                case "=": case "==": pos++; return Compare(left, ParsePrimary()) == 0;
                case "!=": case "<>": pos++; return Compare(left, ParsePrimary()) != 0;
                case "<": pos++; return Compare(left, ParsePrimary()) < 0;
                case "<=": pos++; return Compare(left, ParsePrimary()) <= 0;
                case ">": pos++; return Compare(left, ParsePrimary()) > 0;
                case ">=": pos++; return Compare(left, ParsePrimary()) >= 0;
            }
            if (Accept("Is"))
            {
                bool not = Accept("Not");
                Expect("Null");
                return (left == null || left is DBNull) != not;
            }
            bool negate = Accept("Not");
            if (Accept("In"))
            {
                Expect("(");
                bool found = false;
                do { found |= Compare(left, ParsePrimary()) == 0; } while (Accept(","));
                Expect(")");
                return found != negate;
            }
            if (Accept("Like")) return Like(Convert.ToString(left), Convert.ToString(ParsePrimary())) != negate;
            if (Accept("Between"))
            {
                Expect("(");
                object low = ParsePrimary();
                Expect(",");
                object high = ParsePrimary();
                Expect(")");
                return (Compare(left, low) >= 0 && Compare(left, high) <= 0) != negate;
            }
            if (negate) throw new FormatException("Unexpected Not in filter: " + FilterString);
            return left;
        }

        private object ParsePrimary()
        {
            string token = Peek();
            if (token == null) throw new FormatException("Incomplete filter: " + FilterString);
            pos++;
            if (token == "(") { object value = ParseOr(); Expect(")"); return value; }
            if (token.StartsWith("[")) return getValue(token.Substring(1, token.Length - 2));
            if (token.StartsWith("'")) return token.Substring(1);
            if (token.StartsWith("#")) return DateTime.Parse(token.Trim('#'), CultureInfo.InvariantCulture);
            if (string.Equals(token, "True", StringComparison.OrdinalIgnoreCase)) return true;
            if (string.Equals(token, "False", StringComparison.OrdinalIgnoreCase)) return false;
            if (string.Equals(token, "Null", StringComparison.OrdinalIgnoreCase)) return null;
            if (decimal.TryParse(token.TrimEnd('m', 'M'), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal number)) return number;
            if (Accept("("))
            {
                List<object> args = new List<object>();
                if (!Accept(")")) { do { args.Add(ParseOr()); } while (Accept(",")); Expect(")"); }
                return CallFunction(token, args);
            }
            throw new FormatException("Unexpected '" + token + "' in filter: " + FilterString);
        }

        private object CallFunction(string name, List<object> args)
        {
            string a = args.Count > 0 ? Convert.ToString(args[0]) ?? "" : "";
            string b = args.Count > 1 ? Convert.ToString(args[1]) ?? "" : "";
            // Only these six functions exist in this stub. Other functions of the DevExpress
            // criteria language, such as Len or Iif, reach the default case and throw a
            // FormatException.
            switch (name.ToLowerInvariant())
            {
                case "contains": return a.IndexOf(b, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case "startswith": return a.StartsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case "endswith": return a.EndsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case "isnullorempty": return string.IsNullOrEmpty(a);
                case "lower": return a.ToLower();
                case "upper": return a.ToUpper();
                default: throw new FormatException("Unknown function " + name + " in filter: " + FilterString);
            }
        }

        private static bool IsTrue(object value)
        {
            return value is bool b && b;
        }

        private static bool Like(string text, string pattern)
        {
            string regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text ?? "", regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        private static int Compare(object left, object right)
        {
            if (left is DBNull) left = null;
            if (right is DBNull) right = null;
            if (left == null || right == null) return left == null && right == null ? 0 : left == null ? -1 : 1;
            if (left is string && !(right is string)) return -Compare(right, left);
            if (right is string text && !(left is string))
            {
                if (left.GetType().IsEnum)
                {
                    if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out long n)) return Convert.ToInt64(left).CompareTo(n);
                    return string.Compare(left.ToString(), text, StringComparison.OrdinalIgnoreCase);
                }
                if (left is bool flag && bool.TryParse(text, out bool other)) return flag.CompareTo(other);
                if (left is DateTime date && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime otherDate)) return date.CompareTo(otherDate);
                if (IsNumber(left) && decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal number)) return Convert.ToDecimal(left).CompareTo(number);
                return string.CompareOrdinal(Convert.ToString(left, CultureInfo.InvariantCulture), text);
            }
            if ((IsNumber(left) || left.GetType().IsEnum) && (IsNumber(right) || right.GetType().IsEnum)) return Convert.ToDecimal(left).CompareTo(Convert.ToDecimal(right));
            if (left is IComparable comparable && left.GetType() == right.GetType()) return comparable.CompareTo(right);
            return string.CompareOrdinal(left.ToString(), right.ToString());
        }

        private static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is byte || value is double || value is float || value is decimal || value is uint || value is ulong || value is ushort || value is sbyte;
        }
    }
}
