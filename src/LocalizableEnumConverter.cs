/*
 * Converts enum values to and from localized display text, using the application resources with
 * each enum member name as the lookup key. The constructor builds a name-to-text map once.
 * ConvertTo swaps the base converter's name for its text, and ConvertFrom maps text back to the
 * name before the base converter parses it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace SyreLor.OrderEntry
{
    public class LocalizableEnumConverter : EnumConverter
    {
        private Type type;
        private Dictionary<string, string> dictionary;

        public LocalizableEnumConverter(Type type) : base(type)
        {
            this.type = type;
            System.Resources.ResourceManager resMan = Properties.Resources.ResourceManager;
            ICollection strings = base.GetStandardValues();
            dictionary = new Dictionary<string, string>(strings.Count);
            foreach (object obj in strings)
            {
                string str = obj.ToString();
                string resString = resMan.GetString(str);
                // Members without a resource string are left out of the map, so they convert by
                // their plain names in both directions.
                if ( resString != null ) {
                    dictionary.Add(str, resString);
                }
            }
            // Runs after the loop, once every needed string has been copied into the dictionary.
            resMan.ReleaseAllResources();
        }

        public override Object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value, Type destinationType)
        {
            Object result = base.ConvertTo(context, culture, value, destinationType);
            if ( result != null && result is string && destinationType == typeof(string) ) {
                string str = (string) result;
                if ( dictionary.ContainsKey(str) ) {
                    result = dictionary[str];
                }
            }
            return result;
        }

        public override Object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value)
        {
            if (value is string)
            {
                string str = (string)value;
                // Reverse lookup by linear scan; if two names share one text, the first one the
                // loop meets wins. Text with no match, including a raw member name, passes to the
                // base converter unchanged.
                if (dictionary.ContainsValue(str))
                {
                    foreach (KeyValuePair<string, string> item in dictionary)
                    {
                        if (item.Value == str)
                        {
                            value = item.Key;
                            break;
                        }
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
