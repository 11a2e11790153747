/*
 * Configures a coded value domain whose values come from a table, through native calls for the
 * source table, value field, name field and where clause. None of these settings is cached here;
 * each get and set goes straight to the native object. ConvertValue turns a value into its label,
 * and Invalidate and Refresh pass the domain to native invalidation calls.
 */
using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.IO;

namespace Alravex.eLiteMap.Geodatabase
{
    [TypeCodeAttribute(3021)]
    public class TableBasedDomain : CodedValueDomain, IValueFormat
    {
        #region Constructors
        public TableBasedDomain() : this(NativeWrapper.TableBasedDomain_New())
        {
        }

        internal TableBasedDomain(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Properties
        public Table Table
        {
            // Null when the native table object is not a Table.
            get { return NativeWrapper.TableBasedDomain_GetTable(this.GetNativeHandle()) as Table; }
            set { NativeWrapper.TableBasedDomain_SetTable(this.GetNativeHandle(), value); }
        }

        public string ValueField
        {
            get { return NativeWrapper.TableBasedDomain_GetValueField(this.GetNativeHandle()); }
            set { NativeWrapper.TableBasedDomain_SetValueField(this.GetNativeHandle(), value); }
        }

        public string NameField
        {
            get { return NativeWrapper.TableBasedDomain_GetNameField(this.GetNativeHandle()); }
            set { NativeWrapper.TableBasedDomain_SetNameField(this.GetNativeHandle(), value); }
        }

        public string WhereClause
        {
            get { return NativeWrapper.TableBasedDomain_GetWhereClause(this.GetNativeHandle()); }
            set { NativeWrapper.TableBasedDomain_SetWhereClause(this.GetNativeHandle(), value); }
        }
        #endregion

        #region Methods
        public void Invalidate()
        {
            NativeWrapper.TableBasedDomain_Invalidate(this, NativeWrapper.NativeDomain_GetLabelMap(this));
        }

        public string ConvertValue(object value)
        {
            // A new label map is built on every call from the domain's spatial reference and
            // released once the label is returned, so repeated calls pay the construction cost
            // each time.
            using (var labelMap = new RefCountedNativeObject(NativeWrapper.NativeLabelMap_New(NativeWrapper.NativeDomain_GetSpatialReference(this), EmbeddedArrayLoader.GetInt32(98))))
            {
                return NativeWrapper.NativeLabelMap_Label(labelMap, value);
            }
        }

        public void Refresh()
        {
            NativeWrapper.NativeLabelMap_Invalidate(this);
        }
        #endregion
    }
}
