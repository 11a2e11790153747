/*
 * Marks a property or field with a template name, which the constructor takes and Name returns
 * afterwards.
 */
using System;

namespace ObriNo.CarryMap.Engine.Common.Attributes
{
    /// <summary>
    /// Attribute for templates
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class TemplateNameAttribute : Attribute
    {
        #region Properties

        /// <summary>
        /// Template Name
        /// </summary>
        public string Name { get; private set; }

        #endregion

        public TemplateNameAttribute(string name)
        {
            // The name is stored as given, with no check for null or empty values.
            Name = name;
        }
    }
}
