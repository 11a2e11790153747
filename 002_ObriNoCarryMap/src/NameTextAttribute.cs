/*
 * Attribute holding one string, exposed as Name. LocalizationViewModel reads it from each
 * LanguageType member to build that language's culture.
 */
using System;

namespace ObriNo.CarryMap
{
    internal sealed class NameTextAttribute : Attribute
    {
        private readonly string _key;

        public NameTextAttribute(string key)
        {
            this._key = key;
        }

        public string Name
        {
            get
            {
                return this._key;
            }
        }
    }
}
