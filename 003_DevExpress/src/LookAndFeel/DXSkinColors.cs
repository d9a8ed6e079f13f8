/*
 * Builds three name-to-color tables (foreground, fill and icon colors) and finds a color by name
 * across them. Each nested class fills its dictionary in a static constructor, using
 * ColorCreator.Create with a fallback color for every entry. It then copies the values of its
 * public static Color properties into InnerColors by reflection, and each of those properties
 * simply indexes the dictionary by a fixed key. GetDXSkinColor searches ForeColors, then
 * FillColors, then IconColors, so a table's static constructor first runs when the search or a
 * property reaches it.
 */
namespace DevExpress.LookAndFeel {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;

    public class DXSkinColors {
        /// <summary>
        /// Returns the first match in the order ForeColors, FillColors, IconColors, or Color.Empty
        /// when no key matches. A null name makes the first TryGetValue throw
        /// ArgumentNullException. A hit is detected by comparing with Color.Empty, so a stored
        /// value equal to Color.Empty counts as a miss and the search moves on to the next table.
        /// </summary>
        internal static System.Drawing.Color GetDXSkinColor(string name) {
            System.Drawing.Color empty = System.Drawing.Color.Empty;
            // On a miss, TryGetValue sets the out value to default(Color), which equals
            // Color.Empty, so the check below is also the "not found" test.
            ForeColors.foreColorsDictionary.TryGetValue(name, out empty);
            if (empty == System.Drawing.Color.Empty)
            {
                // Case-insensitive fallback that returns on the first key that matches ignoring
                // case; for example "controltext" misses the exact lookup above and returns the
                // "ControlText" entry here.
                foreach (var kvp in ForeColors.foreColorsDictionary)
                {
                    if(string.Equals(name, kvp.Key, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return kvp.Value;
                    }
                }
            }
            // This is non-empty only when the exact ForeColors lookup succeeded, and in that case
            // the fill and icon tables are skipped.
            if (empty == System.Drawing.Color.Empty) {
                // The fill keys "QuestionFill" and "WarningFill" have a suffix, so they differ
                // from ForeColors' "Question" and "Warning". A plain "Warning" is settled by
                // ForeColors first, while "warningfill" misses there and is found by the scan
                // below.
                FillColors.fillColorsDictionary.TryGetValue(name, out empty);
                if (empty == System.Drawing.Color.Empty)
                {
                    foreach (var kvp in FillColors.fillColorsDictionary)
                    {
                        if (string.Equals(name, kvp.Key, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return kvp.Value;
                        }
                    }
                }
            }
            if (empty == System.Drawing.Color.Empty) {
                // IconColors is consulted last, so a name that also matched an earlier table would
                // never reach it; its keys (Red, Green, Blue, Yellow, Black, White) are not keys
                // of the other two tables.
                IconColors.iconColorsDictionary.TryGetValue(name, out empty);
                if (empty == System.Drawing.Color.Empty)
                {
                    foreach (var kvp in IconColors.iconColorsDictionary)
                    {
                        if (string.Equals(name, kvp.Key, StringComparison.InvariantCultureIgnoreCase))
                        {
                            return kvp.Value;
                        }
                    }
                }
            }

            // Reaching here with Color.Empty means none of the three tables held the name, either
            // exactly or ignoring case.
            return empty;
        }

        /// <summary>
        /// The Question and Warning properties read the keys "QuestionFill" and "WarningFill", so
        /// those property names are not the names GetDXSkinColor matches for these fill colors.
        /// </summary>
        public class FillColors {
            private const string fillPostfix = "Fill";
            [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
            public static List<System.Drawing.Color> InnerColors;
            internal static readonly Dictionary<string, System.Drawing.Color> fillColorsDictionary;

            /// <summary>
            /// The dictionary must be assigned before the reflection loop, because every getter
            /// that GetValue invokes indexes it; with the steps reversed, the type initializer
            /// would throw. InnerColors order follows GetProperties, which is not guaranteed to
            /// match declaration order.
            /// </summary>
            static FillColors() {
                fillColorsDictionary = new Dictionary<string, System.Drawing.Color> { 
                    { "Primary", DevExpress.Skins.ColorCreator.Create("@Primary", SystemColors.ControlText) }, 
                    { "Success", DevExpress.Skins.ColorCreator.Create("@Success", DevExpress.Skins.CommonColors.GetInformationColor(null)) }, 
                    { "QuestionFill", DevExpress.Skins.ColorCreator.Create("@QuestionFill", DevExpress.Skins.CommonColors.GetQuestionColor(null)) }, 
                    { "WarningFill", DevExpress.Skins.ColorCreator.Create("@WarningFill", DevExpress.Skins.CommonColors.GetWarningColor(null)) }, 
                    { "Danger", DevExpress.Skins.ColorCreator.Create("@Danger", DevExpress.Skins.CommonColors.GetCriticalColor(null)) } };
                InnerColors = new List<System.Drawing.Color>();
                foreach (PropertyInfo info in typeof(FillColors).GetProperties(BindingFlags.Static | BindingFlags.Public)) {
                    if (info.PropertyType == typeof(System.Drawing.Color)) {
                        // GetValue(null, null) invokes a static getter, so there is no target and
                        // there are no index arguments.
                        InnerColors.Add((System.Drawing.Color)info.GetValue(null, null));
                    }
                }
            }
            
            public static System.Drawing.Color Primary {
                get {
                    // The indexer throws KeyNotFoundException if the dictionary key is renamed
                    // without updating this string.
                    return fillColorsDictionary["Primary"];
                }
            }

            public static System.Drawing.Color Success {
                get {
                    return fillColorsDictionary["Success"];
                }
            }

            public static System.Drawing.Color Question {
                get {
                    // Reads the suffixed key, not "Question", which belongs to ForeColors.
                    return fillColorsDictionary["QuestionFill"];
                }
            }

            public static System.Drawing.Color Warning {
                get {
                    return fillColorsDictionary["WarningFill"];
                }
            }

            public static System.Drawing.Color Danger {
                get {
                    return fillColorsDictionary["Danger"];
                }
            }
        }

        /// <summary>
        /// Built in the same two steps as FillColors: dictionary first, then the reflection
        /// snapshot. InnerColors ends up with seven entries, one per Color property, and this table
        /// is the first one GetDXSkinColor consults.
        /// </summary>
        public class ForeColors {
            [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
            public static List<System.Drawing.Color> InnerColors;
            internal static readonly Dictionary<string, System.Drawing.Color> foreColorsDictionary;

            static ForeColors() {
                foreColorsDictionary = new Dictionary<string, System.Drawing.Color> { 
                    { "ControlText", DevExpress.Skins.ColorCreator.Create("@ControlText", SystemColors.ControlText) }, 
                    { "Critical", DevExpress.Skins.ColorCreator.Create("@Critical", DevExpress.Skins.CommonColors.GetCriticalColor(null)) }, 
                    { "DisabledText", DevExpress.Skins.ColorCreator.Create("@DisabledText", SystemColors.GrayText) }, 
                    { "Information", DevExpress.Skins.ColorCreator.Create("@Information", DevExpress.Skins.CommonColors.GetInformationColor(null)) }, 
                    { "Question", DevExpress.Skins.ColorCreator.Create("@Question", DevExpress.Skins.CommonColors.GetQuestionColor(null)) }, 
                    { "Warning", DevExpress.Skins.ColorCreator.Create("@Warning", DevExpress.Skins.CommonColors.GetWarningColor(null)) }, 
                    { "WindowText", DevExpress.Skins.ColorCreator.Create("@WindowText", SystemColors.WindowText) } };
                InnerColors = new List<System.Drawing.Color>();
                foreach (PropertyInfo info in typeof(ForeColors).GetProperties(BindingFlags.Static | BindingFlags.Public)) {
                    if (info.PropertyType == typeof(System.Drawing.Color)) {
                        InnerColors.Add((System.Drawing.Color)info.GetValue(null, null));
                    }
                }
            }
            
            public static System.Drawing.Color ControlText {
                get {
                    return foreColorsDictionary["ControlText"];
                }
            }

            public static System.Drawing.Color Critical {
                get {
                    return foreColorsDictionary["Critical"];
                }
            }

            public static System.Drawing.Color DisabledText {
                get {
                    return foreColorsDictionary["DisabledText"];
                }
            }

            public static System.Drawing.Color Information {
                get {
                    return foreColorsDictionary["Information"];
                }
            }

            public static System.Drawing.Color Question {
                get {
                    return foreColorsDictionary["Question"];
                }
            }

            public static System.Drawing.Color Warning {
                get {
                    return foreColorsDictionary["Warning"];
                }
            }

            public static System.Drawing.Color WindowText {
                get {
                    return foreColorsDictionary["WindowText"];
                }
            }
        }

        /// <summary>
        /// Unlike the other tables, the fallbacks here are fixed colors rather than system or
        /// common colors. InnerColors receives six entries.
        /// </summary>
        public class IconColors {
            [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
            public static List<System.Drawing.Color> InnerColors;
            internal static readonly Dictionary<string, System.Drawing.Color> iconColorsDictionary;

            static IconColors() {
                iconColorsDictionary = new Dictionary<string, System.Drawing.Color> { 
                    { "Red", DevExpress.Skins.ColorCreator.Create("@Red", System.Drawing.Color.FromArgb(208, 77, 47)) }, 
                    { "Green", DevExpress.Skins.ColorCreator.Create("@Green", System.Drawing.Color.FromArgb(77, 174, 137)) }, 
                    { "Blue", DevExpress.Skins.ColorCreator.Create("@Blue", System.Drawing.Color.FromArgb(55, 122, 181)) }, 
                    { "Yellow", DevExpress.Skins.ColorCreator.Create("@Yellow", System.Drawing.Color.FromArgb(238, 183, 100)) }, 
                    { "Black", DevExpress.Skins.ColorCreator.Create("@Black", System.Drawing.Color.Black) }, 
                    { "White", DevExpress.Skins.ColorCreator.Create("@White", System.Drawing.Color.White) } };
                InnerColors = new List<System.Drawing.Color>();
                foreach (PropertyInfo info in typeof(IconColors).GetProperties(BindingFlags.Static | BindingFlags.Public)) {
                    if (info.PropertyType == typeof(System.Drawing.Color)) {
                        InnerColors.Add((System.Drawing.Color)info.GetValue(null, null));
                    }
                }
            }
            
            public static System.Drawing.Color Red {
                get {
                    return iconColorsDictionary["Red"];
                }
            }

            public static System.Drawing.Color Green {
                get {
                    return iconColorsDictionary["Green"];
                }
            }

            public static System.Drawing.Color Blue {
                get {
                    return iconColorsDictionary["Blue"];
                }
            }

            public static System.Drawing.Color Yellow {
                get {
                    return iconColorsDictionary["Yellow"];
                }
            }

            public static System.Drawing.Color Black {
                get {
                    return iconColorsDictionary["Black"];
                }
            }

            public static System.Drawing.Color White {
                get {
                    return iconColorsDictionary["White"];
                }
            }
        }
    }
}
