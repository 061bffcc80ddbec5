/*
 * Presents one wrapped object through ICustomTypeDescriptor while letting chosen properties be
 * hidden by name. Each query except the property ones is passed to TypeDescriptor for the wrapped
 * object, with custom descriptors bypassed. GetProperties drops any descriptor whose name is
 * listed in HiddenProperties. GetPropertyOwner returns the wrapped object, so edits made through
 * the descriptors land on it rather than on the wrapper.
 */
namespace UDL {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    internal class ObjectWrapper : ICustomTypeDescriptor {
        private object selectedObject;

        public ObjectWrapper(object _selectedObject) {
            this.HiddenProperties = new List<string>();
            this.selectedObject   = _selectedObject;
        }

        /// <summary>
        /// Names added here take effect on the next GetProperties call, because the filter is
        /// rebuilt on every call.
        /// </summary>
        public List<string> HiddenProperties {
            get; private set;
        }

        public string GetClassName() {
            return TypeDescriptor.GetClassName(this.selectedObject, true);
        }

        public AttributeCollection GetAttributes() {
            return TypeDescriptor.GetAttributes(this.selectedObject, true);
        }

        public string GetComponentName() {
            return TypeDescriptor.GetComponentName(this.selectedObject, true);
        }

        public TypeConverter GetConverter() {
            return TypeDescriptor.GetConverter(this.selectedObject, true);
        }

        public EventDescriptor GetDefaultEvent() {
            return TypeDescriptor.GetDefaultEvent(this.selectedObject, true);
        }

        public PropertyDescriptor GetDefaultProperty() {
            return TypeDescriptor.GetDefaultProperty(this.selectedObject, true);
        }

        public object GetEditor(Type editorBaseType) {
            return TypeDescriptor.GetEditor(this.selectedObject, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes) {
            return TypeDescriptor.GetEvents(this.selectedObject, attributes, true);
        }

        public EventDescriptorCollection GetEvents() {
            return TypeDescriptor.GetEvents(this.selectedObject, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd) {
            return this.selectedObject;
        }

        /// <summary>
        /// The attribute filter is ignored, so callers get the same hidden-filtered set whatever
        /// attributes they pass.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
            return this.GetProperties();
        }

        public virtual PropertyDescriptorCollection GetProperties() {
            // Passing false lets custom type descriptors on the wrapped object take part, unlike
            // the other forwarding methods, which pass true.
            PropertyDescriptorCollection _oProps = TypeDescriptor.GetProperties(this.selectedObject, false);

            // With nothing hidden, the library's own collection is returned unchanged.
            if (this.HiddenProperties.Count <= 0) {
                return (_oProps);
            }

            PropertyDescriptorCollection _oColl = new PropertyDescriptorCollection(null);

            // Matching uses exact, case-sensitive names: hiding "Password" drops that descriptor
            // but keeps one named "password".
            foreach(PropertyDescriptor _oItem in _oProps) {
                if (!this.HiddenProperties.Contains(_oItem.Name)) {
                    _oColl.Add(_oItem);
                }
            }

            return _oColl;
        }
    }
}
