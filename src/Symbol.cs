/*
 * Normalizes a typed symbol and compares symbols by the normalized text. Quoted input loses its
 * quotes and keeps its case, mixed-case input stays as typed, and other input is upper-cased; the
 * raw input stays available as InputText.
 */
using System;
using System.ComponentModel;

namespace SyreLor.OrderEntry
{
    [ImmutableObject(true)]
    public class Symbol : IEquatable<Symbol>, IComparable<Symbol>
    {
        private string text;
        private string inputText;

        public Symbol(string text)
        {
            this.inputText = text;

            // Quotes are tested first, so quoted text is never upper-cased: msft becomes MSFT, a
            // quoted msft stays msft, and BrK stays BrK.
            if (IsQuoted(text))
            {
                text = StripQuotes(text);
            }
            else if (!IsMixedCase(text))
            {
                text = text.ToUpper();
            }
            this.text = text;
        }

        public string Text
        {
            get { return text; }
        }

        public string InputText
        {
            get { return inputText; }
        }

        public override string ToString()
        {
            return text;
        }

        public override int GetHashCode()
        {
            // Hash, equality and ordering all use the normalized text, so msft and MSFT compare
            // equal.
            return text.GetHashCode();
        }

        public bool Equals(Symbol other)
        {
            return text.Equals(other.text);
        }

        public int CompareTo(Symbol other)
        {
            return text.CompareTo(other.text);
        }

        public static bool IsQuoted(string text)
        {
            // A lone quote character is not quoted text: it needs an opening and a closing quote.
            return text.Length > 1 && text.StartsWith("\"") && text.EndsWith("\"");
        }

        public static string StripQuotes(string text)
        {
            return (IsQuoted(text)) ? text.Substring(1, text.Length - 2) : text;
        }

        public static bool IsMixedCase(string text)
        {
            bool hasUpper = false;
            bool hasLower = false;
            // Only letters count, digits and punctuation are ignored, and the loop returns as soon
            // as both cases have been seen.
            foreach (char c in text)
            {
                if (Char.IsUpper(c))
                {
                    hasUpper = true;
                    if (hasLower) return true;
                }
                else if (Char.IsLower(c))
                {
                    hasLower = true;
                    if (hasUpper) return true;
                }
            }
            return false;
        }

        public static bool IsFullyQualified(string text)
        {
            // Tested on the text as passed in, so a leading quote before the two slashes also
            // counts.
            return text.StartsWith("//") || text.StartsWith("\"//");
        }
    }
}
