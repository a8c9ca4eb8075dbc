// Stand-in for the DevExpress library: checks typing against a regular-expression mask.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Tells whether a text can still grow into a match of a mask's regular expression, so typing is allowed
    /// character by character. The expression is rewritten into one matching every prefix of its matches; the
    /// masks handled are those built of characters, escapes, [classes], (groups), | and the quantifiers * + ? {n,m}.
    /// </summary>
    internal static class RegexPrefix
    {
        private static readonly Dictionary<string, Regex> cache = new Dictionary<string, Regex>();

        /// <summary>
        /// This only answers whether a typed text may stay; DevExpress regular-expression masks can
        /// also fill in characters the expression forces (their AutoComplete setting), which
        /// nothing here does.
        /// </summary>
        public static bool IsPrefix(string mask, string text)
        {
            Regex regex;
            if (!cache.TryGetValue(mask, out regex))
            {
                string pattern;
                try
                {
                    int pos = 0;
                    Node node = ParseAlternation(mask, ref pos);
                    pattern = pos == mask.Length ? node.Prefix() : null;
                }
                catch (System.ArgumentException)
                {
                    pattern = null;
                }
                regex = pattern == null ? null : new Regex("^(?:" + pattern + ")$");
                cache[mask] = regex;
            }
            return regex == null || regex.IsMatch(text);
        }

        private abstract class Node
        {
            /// <summary>The node's own pattern.</summary>
            public abstract string Full();

            /// <summary>A pattern matching every prefix of the node's matches, the empty one included.</summary>
            public abstract string Prefix();
        }

        /// <summary>One character: a literal, an escape or a class.</summary>
        private class Atom : Node
        {
            public string Text;
            public override string Full() { return Text; }
            public override string Prefix() { return "(?:" + Text + ")?"; }
        }

        private class Sequence : Node
        {
            public readonly List<Node> Items = new List<Node>();

            public override string Full()
            {
                StringBuilder sb = new StringBuilder();
                foreach (Node item in Items) sb.Append(item.Full());
                return sb.ToString();
            }

            public override string Prefix()
            {
                // prefix(a b c) = prefix(a) | a prefix(b c)
                string result = "";
                for (int i = Items.Count - 1; i >= 0; i--)
                {
                    result = i == Items.Count - 1
                        ? Items[i].Prefix()
                        : "(?:" + Items[i].Prefix() + "|" + Items[i].Full() + result + ")";
                }
                return result;
            }
        }

        private class Alternation : Node
        {
            public readonly List<Node> Items = new List<Node>();

            public override string Full()
            {
                List<string> parts = new List<string>();
                foreach (Node item in Items) parts.Add(item.Full());
                return "(?:" + string.Join("|", parts.ToArray()) + ")";
            }

            public override string Prefix()
            {
                List<string> parts = new List<string>();
                foreach (Node item in Items) parts.Add(item.Prefix());
                return "(?:" + string.Join("|", parts.ToArray()) + ")";
            }
        }

        private class Repeat : Node
        {
            public Node Item;
            public int Min;
            public int Max; // -1: no limit

            public override string Full()
            {
                return "(?:" + Item.Full() + "){" + Min + "," + (Max < 0 ? "" : Max.ToString()) + "}";
            }

            public override string Prefix()
            {
                // prefixes of x{min,max}: up to max-1 whole x, then a prefix of one more
                if (Max == 0) return "";
                string count = Max < 0 ? "*" : "{0," + (Max - 1) + "}";
                return "(?:" + Item.Full() + ")" + count + Item.Prefix();
            }
        }

        private static Node ParseAlternation(string s, ref int pos)
        {
            Alternation alt = new Alternation();
            alt.Items.Add(ParseSequence(s, ref pos));
            while (pos < s.Length && s[pos] == '|')
            {
                pos++;
                alt.Items.Add(ParseSequence(s, ref pos));
            }
            return alt.Items.Count == 1 ? alt.Items[0] : alt;
        }

        private static Node ParseSequence(string s, ref int pos)
        {
            Sequence seq = new Sequence();
            while (pos < s.Length && s[pos] != '|' && s[pos] != ')')
            {
                Node node = ParseAtom(s, ref pos);
                seq.Items.Add(ParseQuantifier(s, ref pos, node));
            }
            return seq;
        }

        private static Node ParseAtom(string s, ref int pos)
        {
            char c = s[pos];
            if (c == '(')
            {
                pos++;
                if (pos + 1 < s.Length && s[pos] == '?' && s[pos + 1] == ':') pos += 2;
                Node inner = ParseAlternation(s, ref pos);
                if (pos >= s.Length || s[pos] != ')') throw new System.ArgumentException("unclosed group");
                pos++;
                return inner;
            }
            int start = pos;
            if (c == '[')
            {
                pos++;
                if (pos < s.Length && s[pos] == '^') pos++;
                if (pos < s.Length && s[pos] == ']') pos++;
                while (pos < s.Length && s[pos] != ']')
                {
                    if (s[pos] == '\\') pos++;
                    pos++;
                }
                if (pos >= s.Length) throw new System.ArgumentException("unclosed class");
                pos++;
            }
            else if (c == '\\')
            {
                pos += 2;
                if (pos <= s.Length && s[pos - 1] == 'u') pos += 4;
                if (pos > s.Length) throw new System.ArgumentException("bad escape");
            }
            else if ("*+?{".IndexOf(c) >= 0)
            {
                throw new System.ArgumentException("quantifier without atom");
            }
            else
            {
                pos++;
            }
            return new Atom { Text = s.Substring(start, pos - start) };
        }

        private static Node ParseQuantifier(string s, ref int pos, Node node)
        {
            while (pos < s.Length)
            {
                char c = s[pos];
                int min, max;
                if (c == '*') { min = 0; max = -1; pos++; }
                else if (c == '+') { min = 1; max = -1; pos++; }
                else if (c == '?') { min = 0; max = 1; pos++; }
                else if (c == '{')
                {
                    int close = s.IndexOf('}', pos);
                    if (close < 0) throw new System.ArgumentException("bad quantifier");
                    string[] parts = s.Substring(pos + 1, close - pos - 1).Split(',');
                    min = int.Parse(parts[0]);
                    max = parts.Length == 1 ? min : parts[1].Length == 0 ? -1 : int.Parse(parts[1]);
                    pos = close + 1;
                }
                else
                {
                    break;
                }
                node = new Repeat { Item = node, Min = min, Max = max };
            }
            return node;
        }
    }
}
