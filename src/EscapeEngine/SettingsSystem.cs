using System;
using System.Collections.Generic;

namespace EscapeEngine
{
    /// <summary>
    /// The user's and the application's stored settings.
    /// </summary>
    public static class SettingsSystem
    {
        public static SettingsStorage UserSettings { get; } = new SettingsStorage();
        public static SettingsStorage ApplicationSettings { get; } = new SettingsStorage();
    }

    /// <summary>
    /// Entries are structs kept by type: Get hands out a copy, so a change is kept only after Set.
    /// </summary>
    public class SettingsStorage
    {
        private readonly Dictionary<Type, object> entries = new Dictionary<Type, object>();

        public object Get(Type type)
        {
            object entry;
            return entries.TryGetValue(type, out entry) ? entry : Activator.CreateInstance(type);
        }

        public void Set(object value)
        {
            entries[value.GetType()] = value;
        }
    }

    /// <summary>
    /// allInOld is kept once the all-packs purchase is made.
    /// </summary>
    public struct AppSettings
    {
        public bool allInOld;
    }

    /// <summary>
    /// The user's preferences.
    /// </summary>
    public struct UserPrefs
    {
    }
}
