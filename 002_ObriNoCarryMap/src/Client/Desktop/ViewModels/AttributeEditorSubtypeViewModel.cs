/*
 * Extends the domain attribute editor view model with one private FeatureClass field and nothing
 * else.
 */
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public class AttributeEditorSubtypeViewModel : AttributeEditorDomainViewModel
    {
        private FeatureClass _featureClass;
    }
}
