using System.Linq;

namespace Alravex.eLiteMap.Geodatabase
{
    public abstract partial class FeatureClass
    {
        /// <summary>
        /// The class's field of that name, or null when it has none.
        /// </summary>
        public Field GetField(string name)
        {
            return Fields.FirstOrDefault(field => field.Name == name);
        }
    }
}
