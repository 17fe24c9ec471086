// Stand-in for an APK's compiled resource table. Resource ids are the app's generated Resource
// class (named by its [assembly: ResourceDesigner] attribute); resource files are read from the
// app's Resources folder copied beside the build output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, XDocument> _xml = new Dictionary<string, XDocument>();
        private static readonly Dictionary<string, Dictionary<string, int>> _ids = new Dictionary<string, Dictionary<string, int>>();
        private static readonly Dictionary<int, (string Type, string Name)> _names = new Dictionary<int, (string, string)>();
        private static readonly Dictionary<string, string> _frameworkColors = new Dictionary<string, string>
        {
            ["white"] = "#FFFFFFFF", ["black"] = "#FF000000", ["transparent"] = "#00000000", ["darker_gray"] = "#FFAAAAAA"
        };
        private static Type _designer;
        private static int _searchedAssemblies = -1;
        /// <summary>
        /// Ids for @+id names that the designer lacks are handed out at run time, counting up from
        /// here, whereas aapt fixes every id at build time.
        /// </summary>
        private static int _nextId = 0x7f3f0000;
        private static readonly ConditionalWeakTable<int[], Dictionary<int, string>> _styleables = new ConditionalWeakTable<int[], Dictionary<int, string>>();
        private static Dictionary<(string Type, string Name), string> _values;
        private static Dictionary<string, Dictionary<string, int>> _attrSymbols;

        internal static string Folder => Path.Combine(AppContext.BaseDirectory, "Resources");

        internal static Type Designer
        {
            get
            {
                lock (_lock)
                {
                    EnsureDesigner();
                    return _designer;
                }
            }
        }

        // The manifest's package when an AndroidManifest.xml is beside the build output, else the
        // namespace of the app's Resource class.
        internal static string PackageName
        {
            get
            {
                foreach (string path in new[] { "AndroidManifest.xml", Path.Combine("Properties", "AndroidManifest.xml") })
                {
                    string file = Path.Combine(AppContext.BaseDirectory, path);
                    if (File.Exists(file) && (string)XDocument.Load(file).Root.Attribute("package") is string package)
                    {
                        return package;
                    }
                }
                return Designer?.Namespace?.ToLowerInvariant() ?? "app";
            }
        }

        internal static int GetId(string type, string name)
        {
            lock (_lock)
            {
                EnsureDesigner();
                if (name == null || !_ids.TryGetValue(type, out var ids))
                {
                    return 0;
                }
                if (ids.TryGetValue(name, out int id))
                {
                    return id;
                }
                // A name that differs only in case still matches, so "Main" finds main; when
                // nothing matches, the default pair gives 0.
                return ids.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
            }
        }

        // The id of "@+id/name": the designer's, else a new one, as aapt gives every declared id one.
        internal static int GetOrCreateId(string name)
        {
            lock (_lock)
            {
                int id = GetId("id", name);
                if (id != 0)
                {
                    return id;
                }
                id = _nextId++;
                if (!_ids.TryGetValue("id", out var ids))
                {
                    _ids["id"] = ids = new Dictionary<string, int>();
                }
                ids[name] = id;
                _names[id] = ("id", name);
                return id;
            }
        }

        internal static bool TryGetName(int id, out string type, out string name)
        {
            lock (_lock)
            {
                EnsureDesigner();
                bool found = _names.TryGetValue(id, out var entry);
                type = entry.Type;
                name = entry.Name;
                return found;
            }
        }

        internal static string NameOf(int id, string expectedType)
        {
            if (TryGetName(id, out string type, out string name) && (expectedType == null || type == expectedType))
            {
                return name;
            }
            throw new Resources.NotFoundException($"Resource ID #0x{id:x}" + (expectedType == null ? "" : $" type {expectedType}"));
        }

        // Index -> attribute name ("actual_max", "android_background") of a Styleable array.
        internal static Dictionary<int, string> StyleableAttributes(int[] styleable)
        {
            if (styleable == null)
            {
                return new Dictionary<int, string>();
            }
            if (_styleables.TryGetValue(styleable, out var known))
            {
                return known;
            }
            var result = new Dictionary<int, string>();
            Type styleables = Designer?.GetNestedType("Styleable");
            if (styleables == null)
            {
                return result;
            }
            FieldInfo[] fields = styleables.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo array = fields.FirstOrDefault(f => f.FieldType == typeof(int[]) && ReferenceEquals(f.GetValue(null), styleable))
                ?? fields.FirstOrDefault(f => f.FieldType == typeof(int[]) && ((int[])f.GetValue(null))?.SequenceEqual(styleable) == true);
            if (array == null)
            {
                return result;
            }
            string prefix = array.Name + "_";
            foreach (FieldInfo field in fields.Where(f => f.FieldType == typeof(int) && f.Name.StartsWith(prefix, StringComparison.Ordinal)))
            {
                result[(int)field.GetValue(null)] = field.Name.Substring(prefix.Length);
            }
            _styleables.AddOrUpdate(styleable, result);
            return result;
        }

        // Follows @type/name references through the values files; a reference with no value (a
        // drawable, a layout, an id) stays as it is, @null gives null.
        internal static string Resolve(string raw)
        {
            // A chain longer than ten hops, or a cycle, returns the reference still unresolved
            // rather than failing.
            for (int i = 0; i < 10 && raw != null && raw.StartsWith("@", StringComparison.Ordinal); i++)
            {
                if (raw == "@null")
                {
                    return null;
                }
                if (!TryParseReference(raw, out string package, out string type, out string name))
                {
                    break;
                }
                if (package == "android")
                {
                    // Only these four framework colours resolve; any other android reference comes
                    // back unchanged.
                    return type == "color" && _frameworkColors.TryGetValue(name, out string color) ? color : raw;
                }
                string value;
                lock (_lock)
                {
                    EnsureValues();
                    if (!_values.TryGetValue((type, name), out value))
                    {
                        break;
                    }
                }
                raw = type == "string" ? Unescape(value) : value.Trim();
            }
            return raw;
        }

        // The resource id a "@type/name" or "@+id/name" value names, 0 when it names none.
        internal static int ReferenceId(string raw)
        {
            if (raw == null || !TryParseReference(raw, out string package, out string type, out string name))
            {
                return 0;
            }
            if (package == "android")
            {
                Type framework = typeof(global::Android.Resource).GetNestedType(NestedName(type));
                // For example, "@android:id/text1" finds the field Text1 of Android.Resource.Id,
                // because underscores are dropped and case is ignored.
                FieldInfo field = framework?.GetFields().FirstOrDefault(f => f.Name.Equals(name.Replace("_", ""), StringComparison.OrdinalIgnoreCase));
                return field == null ? 0 : (int)field.GetValue(null);
            }
            return type == "id" ? GetOrCreateId(name) : GetId(type, name);
        }

        internal static int ParseInt(string attrName, string raw, int defaultValue)
        {
            string value = Resolve(raw);
            if (value == null)
            {
                return defaultValue;
            }
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
            {
                return number;
            }
            if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(value.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            lock (_lock)
            {
                EnsureValues();
                if (attrName == null || !_attrSymbols.TryGetValue(attrName, out var symbols))
                {
                    return defaultValue;
                }
                int result = 0;
                // Flags combine by OR: with enum values a=1 and b=4, "a|b" gives 5, and any
                // unknown symbol gives defaultValue.
                foreach (string symbol in value.Split('|').Select(s => s.Trim()))
                {
                    if (!symbols.TryGetValue(symbol, out int symbolValue))
                    {
                        return defaultValue;
                    }
                    result |= symbolValue;
                }
                return result;
            }
        }

        internal static float ParseFloat(string raw, float defaultValue)
        {
            string value = Resolve(raw);
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float result) ? result : defaultValue;
        }

        internal static bool ParseBool(string raw, bool defaultValue)
        {
            return bool.TryParse(Resolve(raw), out bool result) ? result : defaultValue;
        }

        // A colour as ARGB, from "#RGB", "#ARGB", "#RRGGBB", "#AARRGGBB" or a colour reference.
        internal static int? ParseColor(string raw)
        {
            string value = Resolve(raw)?.Trim();
            if (value == null || !value.StartsWith("#", StringComparison.Ordinal)
                || !uint.TryParse(value.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint hex))
            {
                return null;
            }
            switch (value.Length - 1)
            {
                // "#F0A" expands each digit to two: F→FF, 0→00, A→AA, giving 0xFFFF00AA with full
                // alpha added.
                case 3: return unchecked((int)(0xFF000000 | Expand(hex >> 8) << 16 | Expand(hex >> 4) << 8 | Expand(hex)));
                case 4: return unchecked((int)(Expand(hex >> 12) << 24 | Expand(hex >> 8) << 16 | Expand(hex >> 4) << 8 | Expand(hex)));
                case 6: return unchecked((int)(0xFF000000 | hex));
                case 8: return unchecked((int)hex);
                default: return null;
            }
        }

        private static uint Expand(uint digit) => (digit & 0xF) * 0x11;

        // A dimension in pixels ("16dp", "14sp", "2px", "@dimen/x") on the stand-in screen.
        internal static float? ParseDimension(string raw)
        {
            string value = Resolve(raw)?.Trim();
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            int split = value.Length;
            while (split > 0 && char.IsLetter(value[split - 1]))
            {
                split--;
            }
            if (!float.TryParse(value.Substring(0, split), NumberStyles.Float, CultureInfo.InvariantCulture, out float number))
            {
                return null;
            }
            var units = new Dictionary<string, ComplexUnitType>
            {
                ["dp"] = ComplexUnitType.Dip, ["dip"] = ComplexUnitType.Dip, ["sp"] = ComplexUnitType.Sp, ["px"] = ComplexUnitType.Px,
                ["pt"] = ComplexUnitType.Pt, ["in"] = ComplexUnitType.In, ["mm"] = ComplexUnitType.Mm, [""] = ComplexUnitType.Px
            };
            // "16dp" splits into 16 and "dp", and a bare number is taken as pixels.
            return units.TryGetValue(value.Substring(split), out var unit)
                ? TypedValue.ApplyDimension(unit, number, DisplayMetrics.Screen)
                : (float?)null;
        }

        internal static XElement LoadXml(string folder, string name)
        {
            string path = FindFile(folder, name, ".xml");
            if (path == null)
            {
                return null;
            }
            lock (_xml)
            {
                if (!_xml.TryGetValue(path, out XDocument document))
                {
                    _xml[path] = document = XDocument.Load(path, LoadOptions.SetLineInfo);
                }
                return document.Root;
            }
        }

        // Resources/<folder>/<name><ext>, the default folder before qualified ones (layout-land...).
        internal static string FindFile(string folder, string name, params string[] extensions)
        {
            if (name == null || !Directory.Exists(Folder))
            {
                return null;
            }
            var directories = Directory.GetDirectories(Folder).Where(d =>
            {
                string n = Path.GetFileName(d);
                return n.Equals(folder, StringComparison.OrdinalIgnoreCase) || n.StartsWith(folder + "-", StringComparison.OrdinalIgnoreCase);
            }).OrderBy(d => Path.GetFileName(d).Length);
            foreach (string directory in directories)
            {
                foreach (string extension in extensions)
                {
                    string path = Path.Combine(directory, name + extension);
                    if (File.Exists(path))
                    {
                        return path;
                    }
                    path = Directory.GetFiles(directory).FirstOrDefault(f => Path.GetFileName(f).Equals(name + extension, StringComparison.OrdinalIgnoreCase));
                    if (path != null)
                    {
                        return path;
                    }
                }
            }
            return null;
        }

        internal static bool TryParseReference(string raw, out string package, out string type, out string name)
        {
            package = type = name = null;
            if (raw == null || !raw.StartsWith("@", StringComparison.Ordinal) || !raw.Contains('/'))
            {
                return false;
            }
            string body = raw.TrimStart('@', '+');
            int slash = body.IndexOf('/');
            type = body.Substring(0, slash);
            name = body.Substring(slash + 1);
            int colon = type.IndexOf(':');
            if (colon >= 0)
            {
                package = type.Substring(0, colon);
                type = type.Substring(colon + 1);
            }
            return type.Length > 0 && name.Length > 0;
        }

        internal static string NestedName(string type)
        {
            switch (type)
            {
                case "attr": return "Attribute";
                case "dimen": return "Dimension";
                case "bool": return "Boolean";
                default: return char.ToUpperInvariant(type[0]) + type.Substring(1);
            }
        }

        private static string TypeOf(string nestedName)
        {
            switch (nestedName)
            {
                case "Attribute": return "attr";
                case "Dimension": return "dimen";
                case "Boolean": return "bool";
                default: return nestedName.ToLowerInvariant();
            }
        }

        private static string Unescape(string value)
        {
            value = value.Trim();
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
            {
                value = value.Substring(1, value.Length - 2);
            }
            return value.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n").Replace("\\\\", "\\");
        }

        // Looks for the designer again whenever more assemblies have been loaded since the last look.
        private static void EnsureDesigner()
        {
            if (_designer != null)
            {
                return;
            }
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (assemblies.Length == _searchedAssemblies)
            {
                return;
            }
            _searchedAssemblies = assemblies.Length;
            var candidates = assemblies.ToList();
            foreach (AssemblyName reference in Assembly.GetEntryAssembly()?.GetReferencedAssemblies() ?? new AssemblyName[0])
            {
                try
                {
                    Assembly loaded = Assembly.Load(reference);
                    if (!candidates.Contains(loaded))
                    {
                        candidates.Add(loaded);
                    }
                }
                catch (Exception)
                {
                    // A reference that cannot load has no designer to give.
                }
            }
            Type library = null;
            foreach (Assembly assembly in candidates.Where(a => !a.IsDynamic))
            {
                foreach (ResourceDesignerAttribute attribute in assembly.GetCustomAttributes<ResourceDesignerAttribute>())
                {
                    Type type = assembly.GetType(attribute.FullName);
                    // An application's designer wins; otherwise the first library designer found
                    // is used.
                    if (type != null && attribute.IsApplication)
                    {
                        _designer = type;
                    }
                    library ??= type;
                }
            }
            _designer ??= library;
            if (_designer == null)
            {
                return;
            }
            foreach (Type nested in _designer.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic).Where(t => t.Name != "Styleable"))
            {
                string type = TypeOf(nested.Name);
                var ids = new Dictionary<string, int>();
                foreach (FieldInfo field in nested.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    int id = (int)field.GetValue(null);
                    ids[field.Name] = id;
                    _names.TryAdd(id, (type, field.Name));
                }
                _ids[type] = ids;
            }
        }

        private static void EnsureValues()
        {
            if (_values != null)
            {
                return;
            }
            _values = new Dictionary<(string, string), string>();
            _attrSymbols = new Dictionary<string, Dictionary<string, int>>();
            string directory = Path.Combine(Folder, "values");
            if (!Directory.Exists(directory))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(directory, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
            {
                foreach (XElement element in XDocument.Load(file).Root.Elements())
                {
                    string name = (string)element.Attribute("name");
                    string type = element.Name.LocalName == "item" ? (string)element.Attribute("type") : element.Name.LocalName;
                    if (name == null || type == null)
                    {
                        continue;
                    }
                    if (type == "declare-styleable")
                    {
                        foreach (XElement attr in element.Elements("attr"))
                        {
                            AddAttrSymbols(attr);
                        }
                    }
                    else if (type == "attr")
                    {
                        AddAttrSymbols(element);
                    }
                    else
                    {
                        _values[(type, name)] = element.Value;
                    }
                }
            }
        }

        private static void AddAttrSymbols(XElement attr)
        {
            string name = (string)attr.Attribute("name");
            var symbols = attr.Elements().Where(e => e.Name.LocalName == "enum" || e.Name.LocalName == "flag").ToList();
            if (name == null || symbols.Count == 0)
            {
                return;
            }
            var values = new Dictionary<string, int>();
            foreach (XElement symbol in symbols)
            {
                // The symbol's value is parsed with no attr name, so it must be a number;
                // otherwise it becomes 0.
                values[(string)symbol.Attribute("name")] = ParseInt(null, (string)symbol.Attribute("value"), 0);
            }
            _attrSymbols[name.Contains(':') ? name.Substring(name.IndexOf(':') + 1) : name] = values;
        }
    }
}
