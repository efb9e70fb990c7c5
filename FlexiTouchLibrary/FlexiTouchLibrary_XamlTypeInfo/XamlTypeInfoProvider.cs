/*
 * Looks up XAML type descriptions by name or by CLR type and caches each one it builds. Either
 * lookup checks its cache, then finds an index in two parallel tables that InitTypeTables fills on
 * first use. It passes that index to CreateXamlType in the partial class below. A built type goes
 * into both caches, under its full name and under its underlying type, so a later lookup by either
 * key returns the same object. Member lookups follow the same cache-then-create pattern, but
 * CreateXamlMember returns null for every name, so member lookups answer null.
 */
#pragma warning disable 1591

namespace FlexiTouchLibrary.FlexiTouchLibrary_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", " 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal sealed partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Returns null for a type outside the tables. Misses are not cached, so each repeat scans
        /// the tables again.
        /// </summary>
        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType;

            if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
            {
                return xamlType;
            }

            int typeIndex = LookupTypeIndexByType(type);
            if (typeIndex != -1)
            {
                xamlType = CreateXamlType(typeIndex);
            }

            if (xamlType != null)
            {
                // Adding under both keys keeps the caches in step, so a type first reached by name
                // is not built again when later asked for by type, and the reverse.
                _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
            }

            return xamlType;
        }

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            // Unset names, such as a XamlUserType's missing item or key type name, resolve to null
            // here without a table scan.
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }

            global::Windows.UI.Xaml.Markup.IXamlType xamlType;

            if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
            {
                return xamlType;
            }

            // Names must match exactly, since the comparison is ordinal and case-sensitive.
            int typeIndex = LookupTypeIndexByName(typeName);
            if (typeIndex != -1)
            {
                xamlType = CreateXamlType(typeIndex);
            }

            if (xamlType != null)
            {
                _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
            }
            return xamlType;
        }

        public global::Windows.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }

            global::Windows.UI.Xaml.Markup.IXamlMember xamlMember;

            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
            {
                return xamlMember;
            }

            xamlMember = CreateXamlMember(longMemberName);
            if (xamlMember != null)
            {
                _xamlMembers.Add(longMemberName, xamlMember);
            }

            return xamlMember;
        }
        /// <summary>
        /// Both caches hold the same objects, and entries are only ever added, never removed.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByName = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<global::System.Type, global::Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByType = new global::System.Collections.Generic.Dictionary<global::System.Type, global::Windows.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember> _xamlMembers = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember>();

        /// <summary>
        /// Parallel arrays: the name at an index belongs to the type at that index. The switch
        /// cases in CreateXamlType use the same indices, so all three must change together.
        /// </summary>
        private string[] _typeNameTable;
        private global::System.Type[] _typeTable;

        private void InitTypeTables()
        {
            // Index 0 is the library's control and index 1 is its base type. A new type needs a
            // slot in both arrays and a case in CreateXamlType.
            _typeNameTable = new string[2];
            _typeNameTable[0] = "FlexiTouchLibrary.LoadingPanel";
            _typeNameTable[1] = "Windows.UI.Xaml.Controls.UserControl";
            _typeTable = new global::System.Type[2];
            _typeTable[0] = typeof(global::FlexiTouchLibrary.LoadingPanel);
            _typeTable[1] = typeof(global::Windows.UI.Xaml.Controls.UserControl);

        }

        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                // Either lookup may run first, so each one initializes the tables on demand;
                // InitTypeTables fills both arrays together.
                InitTypeTables();
            }

            for (int i = 0; i < _typeNameTable.Length; i++)
            {
                if (string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }

            for (int i = 0; i < _typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }

            return -1;
        }
        /// <summary>
        /// Assigned as the Activator of index 0, so the parser can construct the control through
        /// its parameterless constructor.
        /// </summary>
        private object Activate_0_LoadingPanel()  
        {
            return new global::FlexiTouchLibrary.LoadingPanel(); 
        }
        private global::Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            return null; 
        }
    }
}


#pragma warning restore 1591

namespace FlexiTouchLibrary.FlexiTouchLibrary_XamlTypeInfo
{
    /// <summary>
    /// Signatures of the delegates assigned to XamlUserType's Activator, CollectionAdd and
    /// DictionaryAdd properties.
    /// </summary>
    internal delegate object Activator();
    internal delegate void AddToCollection(object instance, object item);
    internal delegate void AddToDictionary(object instance, object key, object item);

    internal sealed partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Builds the type at an index of the type tables: the library's own user control, or the
        /// framework type it derives from.
        /// </summary>
        private global::Windows.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];

            switch (typeIndex)
            {
            case 0:   //  FlexiTouchLibrary.LoadingPanel
                // The base is resolved by name first, which builds and caches the UserControl
                // entry at index 1 before this type is cached.
                XamlUserType userType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_0_LoadingPanel;
                // No add delegates are set, so IsCollection and IsDictionary stay false for this
                // control.
                userType.SetIsLocalType();
                return userType;

            case 1:   //  Windows.UI.Xaml.Controls.UserControl
                // The framework base needs only its name and type; its other members throw if
                // asked.
                return new XamlSystemBaseType(typeName, type);
            }
            // Reached only for an index with no case above.
            return null;
        }
    }
}
