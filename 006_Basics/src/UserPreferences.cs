using System;
using System.Collections.Generic;
using System.Reflection;

namespace Basics
{
    /// <summary>
    /// Singleton class to manage user preferences in the registry.
    /// </summary>
    public class UserPreferences
    {
        // Singleton minutia:
        protected static UserPreferences instance = null;
        /// <summary> Get and initialize a singleton instance. </summary>
        public static UserPreferences Instance
        {
            get
            {
                // Lazy initialize.
                if (instance == null)
                    instance = new UserPreferences();
                return instance;
            }
        }

        // Structure for storing (control, propertyName, registryName) pairs.
        protected struct UserPrefsNode
        {
            public Object Control; // Control or Form containing the setting, e.g. [this]
            public String PropertyName; // Name of the control's preference property, e.g. "Width"
            public String RegistryName; // Name of the registry key under which to store the preference, e.g. @"Options\Window\Width"
        }
        /// <summary>
        /// Entries keep insertion order; one control may appear several times, once for each
        /// tracked property.
        /// </summary>
        protected List<UserPrefsNode> prefsList = null; // A list of (control, propertyName, registryName) triples.
        protected RegistryAccess regAccess = null; // A helper object to handle reading and writing from the registry.
        private bool restoring = false; // True while a saved value is being written into a control.

        // Constructor initializes the list and registry helper.
        private UserPreferences()
        {
            prefsList = new List<UserPrefsNode>();
            regAccess = new RegistryAccess();
        }

        /// <summary>
        /// Specify a control whose preferences we'd like to track and save.
        /// </summary>
        /// <param name="c">Control or Form whose setting we'd like to track, e.g. [this]</param>
        /// <param name="propertyName">Name of the control's preference property, e.g. "Width"</param>
        /// <param name="registryName">Name of the registry key under which to store the preference, e.g. @"Options\Window\Width"</param>
        public void AddControl(Object c, String propertyName, String registryName)
        {
            // Store this tracking info in our list.
            UserPreferences.UserPrefsNode newNode = new UserPrefsNode();
            newNode.Control = c;
            newNode.PropertyName = propertyName;
            newNode.RegistryName = registryName;
            prefsList.Add(newNode);

            // Register a delegate to listen for the control's "XXXChanged" event.
            // (This allows us to update the registry each time the setting is changed.)
            Type cType = c.GetType();
            // The control must expose a public event named propertyName + "Changed", e.g.
            // "WidthChanged", or ColorButton's "SelectedColorChanged" for "SelectedColor".
            // GetEvent returns null otherwise, and the next line throws NullReferenceException.
            EventInfo evInfo = cType.GetEvent(propertyName + "Changed");
            Type handlerType = evInfo.EventHandlerType;
            // ChangedHandler is found by name with NonPublic | Instance, so renaming it, or making
            // it static or public, breaks every AddControl call.
            MethodInfo methodInfo = this.GetType().GetMethod("ChangedHandler",
                BindingFlags.NonPublic | BindingFlags.Instance);
            // The event's handler type must accept (Object, EventArgs). Handlers whose argument
            // type derives from EventArgs also bind, because ChangedHandler's parameter is the
            // less derived type.
            Delegate dlgt = Delegate.CreateDelegate(handlerType, this, methodInfo);
            evInfo.AddEventHandler(c, dlgt);
        }

        // This function gets called whenever any preference control fires a
        // change event; we need to find and update every preference tracked for that control.
        private void ChangedHandler(Object sender, EventArgs e)
        {
            if (restoring)
                return;
            foreach (UserPrefsNode node in prefsList)
            {
                // Controls are matched by reference, so the sender must be the same object that
                // was passed to AddControl.
                if (node.Control == sender)
                {
                    UpdateRegistry(node);
                    continue; // The same control may track further properties.
                }
            }
        }

        // Given a (control, propertyName, registryName) node, update the registry
        // with the current value associated with the given control.
        protected void UpdateRegistry(UserPrefsNode node)
        {
            // Pick out the datatype of the property by reflection.
            Type t = node.Control.GetType();
            PropertyInfo propInfo = t.GetProperty(node.PropertyName);

            // Get the current value of the property.
            Object valueObj = propInfo.GetValue(node.Control, null);

            // Store the value to the registry, based on its type, casting appropriately.
            string value = "";
            // These supported types must match the ones in UpdateListedPreferences, or a value
            // saved here cannot be read back.
            Type propertyType = propInfo.PropertyType;
            if (propertyType == typeof(String))
            {
                value = valueObj.ToString();
            }
            else if (propertyType == typeof(int))
            {
                value = valueObj.ToString();
            }
            else if (propertyType == typeof(bool))
            {
                value = valueObj.ToString();
            }
            else if (propertyType == typeof(System.Drawing.Color))
            {
                // Colors are stored as a signed ARGB integer with alpha included. Opaque red is
                // 0xFFFF0000 and is written as -65536; FromArgb restores it on load.
                value = ((System.Drawing.Color)valueObj).ToArgb().ToString();
            }
            else if (propertyType == typeof(decimal))
            {
                // ToString and Decimal.Parse both use the current culture, so a decimal saved
                // under one decimal separator may not parse under another.
                value = ((decimal)valueObj).ToString();
            }
            else
            {
                throw new Exception("Basics.UserPreferences: Cannot handle preferences of type " + propertyType.ToString());
            }

            // Store the property as a string in the registry.
            regAccess.SetStringRegistryValue(node.RegistryName, value);
        }

        /// <summary>
        /// Only entries already registered through AddControl are restored, so call this after all
        /// of them.
        /// </summary>
        public void UpdateAllToSavedPreferences()
        {
            UpdateListedPreferences(null);
        }

        // This function writes the saved registry settings into each control,
        // but only for the controls listed in updateList.
        // If updateList is null, we write all saved settings into all controls.
        public void UpdateListedPreferences(List<Object> updateList)
        {
            // If updateList is null, write all saved settings into all controls.
            // Otherwise, write only controls on the list. (Doesn't preserve
            // saved order, but who cares?)
            foreach(UserPrefsNode node in prefsList)
            {
                // Contains uses Equals, which for controls is reference identity.
                if (updateList != null && !updateList.Contains(node.Control))
                    continue;

                // Get the current value of the property in the node.
                Type t = node.Control.GetType();
                PropertyInfo propInfo = t.GetProperty(node.PropertyName);

                // Get the desired value of the preference from the registry.
                Object value = null;
                string input = regAccess.GetStringRegistryValue(node.RegistryName, "");
                // An empty or missing registry value leaves the property unchanged, so a String
                // preference saved as empty is never restored. When a value is set, the property's
                // XXXChanged event usually fires, and ChangedHandler ignores it while restoring.
                if (input != "")
                {
                    Type propertyType = propInfo.PropertyType;
                    if (propertyType == typeof(String))
                    {
                        value = input;
                    }
                    else if (propertyType == typeof(int))
                    {
                        // A malformed stored value makes Parse throw FormatException, which stops
                        // the loop for all remaining entries.
                        value = Int32.Parse(input);
                    }
                    else if (propertyType == typeof(bool))
                    {
                        value = Boolean.Parse(input);
                    }
                    else if (propertyType == typeof(System.Drawing.Color))
                    {
                        value = System.Drawing.Color.FromArgb(Int32.Parse(input));
                    }
                    else if (propertyType == typeof(decimal))
                    {
                        value = Decimal.Parse(input);
                    }
                    else
                    {
                        throw new Exception("Basics.UserPreferences: Cannot handle preferences of type "
                            + propertyType.ToString());
                    }

                    // Set the property value from the registry.
                    restoring = true;
                    try
                    {
                        propInfo.SetValue(node.Control, value, null);
                    }
                    finally
                    {
                        restoring = false;
                    }
                }
            }
        }
    }
}
