/*
 * Reapplies embedded resources to an already built form or component so its texts and layout
 * follow the thread's current UI culture. It loads the .resources stream for the target's type and
 * culture, falling back to the neutral one, and records which keys exist. It then collects
 * instance fields across the type hierarchy and suspends layout on container controls. Each
 * field's object is passed to ComponentResourceManager.ApplyResources under its Name, a matching
 * property name or the field name, and content-serialized lists are refilled item by item. Last
 * the target gets its own "$this" entries and AutoScaleDimensions, and layout resumes. Every
 * exception is swallowed, so a failure can leave the form partly localized with no signal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace Localization
{
    public class FormLocalizer
    {
        /// <summary>
        /// Reads the current values of the target's fields, so it must run after those fields are
        /// created; null fields are skipped, and only Control targets get layout suspended.
        /// </summary>
        public static void load_resources(object oTargetForm)
        {
            try {
                // Paired with the ResumeLayout in the inner finally, which also runs on the early
                // returns below.
                if (oTargetForm is Control) {
                    ((Control)oTargetForm).SuspendLayout();
                }

                try {
                    // -----------------------------------------------------------------
                    // get manifest resource stream for resources file
                    // -----------------------------------------------------------------
                    Type type = oTargetForm.GetType();
                    MethodInfo method = null;

                    CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
                    // E.g. SoltaTra.MainForm.de-DE.resources. Only the exact culture name is
                    // tried, then the neutral file; a parent culture such as de is not.
                    string manifest_name = type.FullName + "." + culture.Name + ".resources";
                    // Example: a form type SoltaTra.MainForm under culture de-DE looks for
                    // SoltaTra.MainForm.de-DE.resources in the type's own assembly.
                    Stream manifest_resource_stream = type.Assembly.GetManifestResourceStream(manifest_name);
                    if (manifest_resource_stream == null) {
                        manifest_resource_stream = type.Assembly.GetManifestResourceStream(type.FullName + ".resources");
                    }
                    if (manifest_resource_stream == null) {
                        // No resources at all: nothing to apply, and the finally still resumes
                        // layout.
                        return;
                    }
                    // -----------------------------------------------------------------
                    // read all resources to a dictionary
                    // -----------------------------------------------------------------
                    ResourceSet res_resource_set = new ResourceSet(manifest_resource_stream);
                    IDictionaryEnumerator dict_resource_enumerator = res_resource_set.GetEnumerator();
                    // The table is used only to test which keys exist; the values applied later
                    // come from the resource manager.
                    Hashtable htResourceEntries = new Hashtable();
                    while (dict_resource_enumerator.MoveNext()) {
                        htResourceEntries.Add(dict_resource_enumerator.Key, dict_resource_enumerator.Value);
                    }
                    // Closing the set also releases the manifest stream.
                    res_resource_set.Close();
                    if (htResourceEntries.Count == 0) {
                        return;
                    }

                    // -----------------------------------------------------------------
                    // read all class or component member fields
                    // -----------------------------------------------------------------
                    FieldInfo[] class_or_component_member_fields;
                    // Gathers declared fields of every type from the target's own type up to, but
                    // not including, Component; for a Form this also takes in Form,
                    // ContainerControl, ScrollableControl and Control, so private fields of base
                    // forms are found.
                    if (oTargetForm is Component) {
                        int nFieldCount = 0;
                        Type base_type = type;
                        while (base_type != null) {
                            FieldInfo[] base_type_fields = base_type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
                            nFieldCount += base_type_fields.Length;
                            base_type = base_type.BaseType;
                            if (base_type == typeof(Component)) {
                                break;
                            }
                        }
                        // The second pass must walk the same types in the same order as the
                        // counting pass so nFieldCount fills the array exactly.
                        class_or_component_member_fields = new FieldInfo[nFieldCount];
                        base_type = type;
                        nFieldCount = 0;
                        while (base_type != null) {
                            FieldInfo[] base_type_fields = base_type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
                            for (int nbf = 0; nbf < base_type_fields.Length; nbf++) {
                                class_or_component_member_fields[nFieldCount] = base_type_fields[nbf];
                                nFieldCount++;
                            }
                            base_type = base_type.BaseType;
                            if (base_type == typeof(Component))
                                break;
                        }
                    } else {
                        // A non-component target contributes only the fields its own type
                        // declares.
                        class_or_component_member_fields = type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
                    }
                    // -----------------------------------------------------------------
                    // ------ suspend layout of child controls
                    // -----------------------------------------------------------------
                    for (int cf = 0; cf < class_or_component_member_fields.Length; cf++) {
                        FieldInfo class_or_component_member_field = class_or_component_member_fields[cf];
                        // Value-type fields are skipped; only reference fields can hold controls.
                        if (class_or_component_member_field.FieldType.IsClass) {
                            object oClassOrComponent = class_or_component_member_field.GetValue(oTargetForm);
                            if ((oClassOrComponent != null) && (oClassOrComponent is Control)) {
                                Control control = (Control)oClassOrComponent;
                                // Only controls with children are suspended; the resume pass uses
                                // the same test so each suspend meets one resume.
                                if (control.Controls.Count > 0) {
                                    control.SuspendLayout();
                                }
                            }
                        }

                    }
                    // -----------------------------------------------------------------
                    // apply form resources to all member fields
                    // -----------------------------------------------------------------
                    ComponentResourceManager res_resource_manager = new ComponentResourceManager(type);

                    for (int nf = 0; nf < class_or_component_member_fields.Length; nf++) {
                        FieldInfo class_or_component_member_field = class_or_component_member_fields[nf];
                        // Fields marked [NonSerialized] are left alone.
                        if ((class_or_component_member_field.IsNotSerialized == false) && (class_or_component_member_field.FieldType.IsClass)) {
                            object oClassOrComponent = class_or_component_member_field.GetValue(oTargetForm);
                            if (oClassOrComponent != null) {
                                // ---------------------------------------------------------
                                // get member name
                                // ---------------------------------------------------------
                                PropertyInfo property_info_component_name = oClassOrComponent.GetType().GetProperty("Name", typeof(string));
                                string component_or_class_member_name = null;
                                if (property_info_component_name != null) {
                                    try {
                                        // A getter that throws is ignored and the
                                        // property-matching fallback takes over.
                                        component_or_class_member_name = (String)property_info_component_name.GetValue(oClassOrComponent, null);
                                    } catch { }
                                }
                                // ---------------------------------------------------------
                                // if member name is empty search matching property
                                // ---------------------------------------------------------
                                if (component_or_class_member_name == null || component_or_class_member_name == "") {
                                    // Looks for a property declared on the target's own type whose
                                    // getter returns this very instance, using that property's
                                    // name.
                                    PropertyInfo[] properties = type.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
                                    for (int np = 0; np < properties.Length; np++) {
                                        method = properties[np].GetGetMethod(true);
                                        // The return type must equal the object's exact runtime
                                        // type, so a property typed as Control does not match a
                                        // Button instance.
                                        if ((method == null) || (method.ReturnType != oClassOrComponent.GetType()) || (method.GetParameters().Length != 0)) {
                                            continue;
                                        }
                                        object oPropertyReturnValue = method.Invoke(oTargetForm, null);
                                        if (oPropertyReturnValue == oClassOrComponent) {
                                            component_or_class_member_name = properties[np].Name;
                                            break;
                                        }
                                    }
                                }
                                // ---------------------------------------------------------
                                // if member name is still empty use class or component member field name
                                // ---------------------------------------------------------
                                if (component_or_class_member_name == null || component_or_class_member_name == "") {
                                    // Last resort: a field named button1 whose Name is blank is
                                    // looked up under button1.
                                    component_or_class_member_name = class_or_component_member_field.Name;
                                }
                                // ---------------------------------------------------------
                                // apply resources to class or component member
                                // ---------------------------------------------------------
                                if (component_or_class_member_name != null && component_or_class_member_name != "") {
                                    // Sets each property that has an entry named after the member,
                                    // e.g. button1.Text or button1.Location.
                                    res_resource_manager.ApplyResources(oClassOrComponent, component_or_class_member_name);

                                    // ---------------------------------------------------------
                                    // apply resources to member properties of class or component member
                                    // ---------------------------------------------------------
                                    PropertyDescriptorCollection component_member_properties = TypeDescriptor.GetProperties(oClassOrComponent);

                                    for (int npp = 0; npp < component_member_properties.Count; npp++) {
                                        PropertyDescriptor component_member_property = component_member_properties[npp];
                                        // Content visibility marks properties saved by their
                                        // contents, such as a list box's Items collection.
                                        if (component_member_property.SerializationVisibility == DesignerSerializationVisibility.Content) {
                                            object propValue = component_member_property.GetValue(oClassOrComponent);
                                            if (propValue is IList) {
                                                for (int nlc = 0; nlc < ((IList)propValue).Count; nlc++) {
                                                    // Item keys follow the designer's pattern: index 0
                                                    // uses comboBox1.Items, index 1 comboBox1.Items1,
                                                    // index 2 comboBox1.Items2.
                                                    string res_name = component_or_class_member_name + "." + component_member_property.Name;
                                                    if (nlc > 0)
                                                        res_name += nlc.ToString();
                                                    // Items with no entry keep their current value;
                                                    // lists that reject assignment are skipped silently.
                                                    if (htResourceEntries.ContainsKey(res_name)) {
                                                        object prop_object = res_resource_manager.GetObject(res_name);
                                                        try {
                                                            ((IList)propValue)[nlc] = prop_object;
                                                        } catch {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // -----------------------------------------------------------------
                    // set form resources (must be done after resources have been applied to all member fields
                    // -----------------------------------------------------------------
                    try {
                        // "$this" is the key prefix for the target itself, e.g. $this.Text.
                        res_resource_manager.ApplyResources(oTargetForm, "$this");
                    } catch { }

                    // -----------------------------------------------------------------
                    // reset autoscaledimensions from the resources
                    // -----------------------------------------------------------------
                    if (htResourceEntries.ContainsKey("$this.AutoScaleDimensions")) {
                        // The key is checked against the stream read above, but the value comes
                        // from the resource manager's own culture lookup.
                        object oAutoScaleDimensions = res_resource_manager.GetObject("$this.AutoScaleDimensions");
                        // Stored as a SizeF; the target is assumed to be a ContainerControl.
                        if (oAutoScaleDimensions is SizeF) {
                            ((ContainerControl)oTargetForm).AutoScaleDimensions = (SizeF)oAutoScaleDimensions;
                        }
                    }
                    // -----------------------------------------------------------------
                    // resume layout of child controls
                    // -----------------------------------------------------------------
                    for (int cf = (class_or_component_member_fields.Length - 1); cf >= 0; cf--) {
                        // Walks the fields in the reverse order of the suspend pass.
                        FieldInfo class_or_component_member_field = class_or_component_member_fields[cf];
                        if (class_or_component_member_field.FieldType.IsClass) {
                            object oClassOrComponent = class_or_component_member_field.GetValue(oTargetForm);
                            if ((oClassOrComponent != null) && (oClassOrComponent is Control)) {
                                Control control = (Control)oClassOrComponent;
                                if (control.Controls.Count > 0) {
                                    // ResumeLayout(false) followed by PerformLayout gives each
                                    // container one explicit layout pass.
                                    control.ResumeLayout(false);
                                    control.PerformLayout();
                                }
                            }
                        }
                    }
                } finally {
                    // Resumes the target without forcing a layout of its own.
                    if (oTargetForm is Control) ((Control)oTargetForm).ResumeLayout(false);
                }
            } catch { }
        }
    }
}
