/*
 * Lets design-time code serialization write a SqlDataSource as a constructor call. It converts the
 * instance to an InstanceDescriptor whose constructor depends on which of the connection name and
 * connection parameters are present. Other target types, and a null value, go to the base
 * TypeConverter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using DevExpress.DataAccess.Sql;

namespace DevExpress.DataAccess.UI.Native.Data {
    public class SqlDataSourceTypeConverter : TypeConverter {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            // Reporting InstanceDescriptor as a target lets code serializers ask this converter
            // for a constructor-based description.
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if(destinationType == typeof(InstanceDescriptor) && value != null) {
                SqlDataSource ds = (SqlDataSource) value;
                string connName = ds.ConnectionName;
                DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase connParams = ds.ConnectionParameters;
                // Four cases depend on whether the parameters are non-null and the name is
                // non-empty. An empty name counts the same as null. For example, a name "Main"
                // with null parameters falls to the third branch and uses the single-string
                // constructor.
                if(connParams != null && !string.IsNullOrEmpty(connName)) {
                    ConstructorInfo ci = typeof(SqlDataSource).GetConstructor(new Type[] { typeof(string), typeof(DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase) });
                    return new InstanceDescriptor(ci, new object[] { connName, connParams });
                }
                else if(connParams != null && string.IsNullOrEmpty(connName)) {
                    ConstructorInfo ci = typeof(SqlDataSource).GetConstructor(new Type[] { typeof(DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase) });
                    return new InstanceDescriptor(ci, new object[] { connParams });
                }
                else if(!string.IsNullOrEmpty(connName)) {
                    ConstructorInfo ci = typeof(SqlDataSource).GetConstructor(new Type[] { typeof(string) });
                    return new InstanceDescriptor(ci, new object[] { connName });
                }
                else  {
                    ConstructorInfo ci = typeof(SqlDataSource).GetConstructor(new Type[] { });
                    return new InstanceDescriptor(ci, new object[] { });
                }
            }
            // Reached for any target other than InstanceDescriptor, or when the value is null.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
