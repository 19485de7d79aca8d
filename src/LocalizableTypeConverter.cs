/*
 * Presents an object's properties to a property grid or similar consumer under localized names.
 * GetProperties wraps each of the object's own property descriptors in a
 * LocalizablePropertyDescriptor. That wrapper forwards reads and writes to the wrapped descriptor
 * and replaces only DisplayName with a resource lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace SyreLor.OrderEntry
{
    public class LocalizableTypeConverter : TypeConverter
    {
        private Type componentType;

        public LocalizableTypeConverter()
        {
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        private class LocalizablePropertyDescriptor : SimplePropertyDescriptor
        {
            private string localizedName;
            private Type componentType;
            private PropertyDescriptor realProp;

            /// <summary>
            /// Passes the wrapped descriptor's attributes to the base, so attributes such as
            /// DisplayName and ReadOnly keep their effect on the wrapper.
            /// </summary>
            public LocalizablePropertyDescriptor(Type componentType, PropertyDescriptor prop, Attribute[] attributes)
                : base(prop.ComponentType, prop.Name, prop.PropertyType, attributes)
            {
                this.componentType = componentType;
                this.realProp = prop;
            }

            public override Object GetValue(Object component)
            {
                return realProp.GetValue(component);
            }

            public override void SetValue(Object component, Object value)
            {
                realProp.SetValue(component, value);
            }

            public override string DisplayName
            {
                get
                {
                    // Looked up once and cached. The key is the base display name, which is the
                    // DisplayName attribute's text when present (for example "Last Price") and
                    // otherwise the property name. A missing resource falls back to that key.
                    if (localizedName == null)
                    {
                        System.Resources.ResourceManager resM = new System.Resources.ResourceManager(componentType);
                        string displayName = resM.GetString(base.DisplayName);
                        resM.ReleaseAllResources();
                        if (displayName != null)
                        {
                            localizedName = displayName;
                        }
                        else
                        {
                            localizedName = base.DisplayName;
                        }
                    }
                    return localizedName;
                }
            }
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, Attribute[] attributes)
        {
            // Passing true skips the object's custom type descriptor so the plain reflected
            // properties come back; each property's attributes are copied into a fresh array
            // because the descriptor constructor takes an array.
            PropertyDescriptorCollection baseProps = TypeDescriptor.GetProperties(value, attributes, true);
            PropertyDescriptor[] newProps = new PropertyDescriptor[baseProps.Count];
            for (int i = 0; i < baseProps.Count; i++)
            {
                Attribute[] attrs = new Attribute[baseProps[i].Attributes.Count];
                baseProps[i].Attributes.CopyTo(attrs, 0);
                newProps[i] = new LocalizablePropertyDescriptor(this.componentType, baseProps[i], attrs);
            }
            return new PropertyDescriptorCollection(newProps);
        }
    }
}
