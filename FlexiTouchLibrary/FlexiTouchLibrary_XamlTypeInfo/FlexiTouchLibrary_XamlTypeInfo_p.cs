/*
 * Supplies the type descriptions the XAML parser asks for at run time through IXamlType.
 * XamlSystemBaseType carries only a name and a System.Type, and each of its other members throws
 * NotImplementedException, so it suits framework types the parser describes by itself.
 * XamlUserType derives from it for the library's own types. The provider constructs one, then
 * fills it through the Set and Add methods and the Activator, CollectionAdd and DictionaryAdd
 * properties before handing it out. Member, content property, item and key type lookups go back by
 * name to the shared XamlTypeInfoProvider, so that provider's caches serve all of them.
 */
#pragma warning disable 1591

namespace FlexiTouchLibrary.FlexiTouchLibrary_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", " 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class XamlSystemBaseType : global::Windows.UI.Xaml.Markup.IXamlType
    {
        string _fullName;
        global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public global::System.Type UnderlyingType
        {
            get
            {
                return _underlyingType;
            }
        }

        public virtual global::Windows.UI.Xaml.Markup.IXamlType BaseType
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            throw new global::System.NotImplementedException();
        }

        public virtual bool IsArray
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual bool IsCollection
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual bool IsConstructible
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual bool IsDictionary
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual bool IsMarkupExtension
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual bool IsBindable
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual bool IsReturnTypeStub
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual bool IsLocalType
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual global::Windows.UI.Xaml.Markup.IXamlType ItemType
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual global::Windows.UI.Xaml.Markup.IXamlType KeyType
        {
            get { throw new global::System.NotImplementedException(); }
        }

        public virtual object ActivateInstance()
        {
            throw new global::System.NotImplementedException();
        }

        public virtual void AddToMap(object instance, object key, object item)
        {
            throw new global::System.NotImplementedException();
        }

        public virtual void AddToVector(object instance, object item)
        {
            throw new global::System.NotImplementedException();
        }

        public virtual void RunInitializer()
        {
            throw new global::System.NotImplementedException();
        }

        public virtual object CreateFromString(string input)
        {
            throw new global::System.NotImplementedException();
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", " 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal sealed class XamlUserType : global::FlexiTouchLibrary.FlexiTouchLibrary_XamlTypeInfo.XamlSystemBaseType
    {
        /// <summary>
        /// Names stored below are resolved through this provider on each read, not when they are
        /// set.
        /// </summary>
        XamlTypeInfoProvider _provider;
        global::Windows.UI.Xaml.Markup.IXamlType _baseType;
        bool _isArray;
        /// <summary>
        /// These four flags start false and can only be switched on, by the matching Set methods.
        /// </summary>
        bool _isMarkupExtension = false;
        bool _isBindable = false;
        bool _isReturnTypeStub = false;
        bool _isLocalType = false;
        /// <summary>
        /// These three names stay null unless set; the provider answers null for a null or empty
        /// name, so ContentProperty, ItemType and KeyType are then null.
        /// </summary>
        string _contentPropertyName;
        string _itemTypeName;
        string _keyTypeName;
        /// <summary>
        /// Maps a short member name to its long name "FullName.shortName". It stays null until the
        /// first AddMemberName.
        /// </summary>
        global::System.Collections.Generic.Dictionary<string, string> _memberNames;
        /// <summary>
        /// Maps an enum member name to its value. It is non-null only once AddEnumValue has run,
        /// and CreateFromString works only in that case.
        /// </summary>
        global::System.Collections.Generic.Dictionary<string, object> _enumValues;

        public XamlUserType(XamlTypeInfoProvider provider, string fullName, global::System.Type fullType, global::Windows.UI.Xaml.Markup.IXamlType baseType) :
            base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        public sealed override global::Windows.UI.Xaml.Markup.IXamlType BaseType
        {
            get
            {
                return _baseType; 
            }
        }

        public sealed override bool IsArray
        {
            get
            {
                return _isArray; 
            }
        }

        public sealed override bool IsCollection
        {
            get
            {
                // Derived from the delegate rather than stored: a type counts as a collection
                // exactly when it has an add delegate.
                return CollectionAdd != null;
            }
        }

        public sealed override bool IsConstructible
        {
            get
            {
                // Constructible exactly when an Activator delegate has been assigned.
                return Activator != null;
            }
        }

        public sealed override bool IsDictionary
        {
            get
            {
                // A dictionary exactly when a DictionaryAdd delegate has been assigned.
                return DictionaryAdd != null;
            }
        }

        public sealed override bool IsMarkupExtension
        {
            get { return _isMarkupExtension; }
        }

        public sealed override bool IsBindable
        {
            get { return _isBindable; }
        }

        public sealed override bool IsReturnTypeStub
        {
            get { return _isReturnTypeStub; }
        }

        public sealed override bool IsLocalType
        {
            get { return _isLocalType; }
        }

        public sealed override global::Windows.UI.Xaml.Markup.IXamlMember ContentProperty
        {
            get { return _provider.GetMemberByLongName(_contentPropertyName); }
        }

        public sealed override global::Windows.UI.Xaml.Markup.IXamlType ItemType
        {
            get { return _provider.GetXamlTypeByName(_itemTypeName); }
        }

        public sealed override global::Windows.UI.Xaml.Markup.IXamlType KeyType
        {
            get { return _provider.GetXamlTypeByName(_keyTypeName); }
        }

        /// <summary>
        /// Maps the short name to its long name, then asks the provider. The result is null when no
        /// members were added or the name is unknown. Matching is case-sensitive because the
        /// dictionary uses the default string comparer.
        /// </summary>
        public sealed override global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            if (_memberNames == null)
            {
                return null;
            }
            string longName;
            if (_memberNames.TryGetValue(name, out longName))
            {
                return _provider.GetMemberByLongName(longName);
            }

            return null;
        }

        public sealed override object ActivateInstance()
        {
            // Meaningful only when IsConstructible is true; with no Activator set, invoking the
            // null delegate throws NullReferenceException.
            return Activator();
        }

        public sealed override void AddToMap(object instance, object key, object item)
        {
            // Meaningful only when IsDictionary is true; otherwise the null delegate call throws
            // NullReferenceException.
            DictionaryAdd(instance, key, item);
        }

        public sealed override void AddToVector(object instance, object item)
        {
            // Meaningful only when IsCollection is true; otherwise the null delegate call throws
            // NullReferenceException.
            CollectionAdd(instance, item);
        }

        public sealed override void RunInitializer()
        {
            // Forces the underlying type's static constructor to run. The runtime runs it at most
            // once, so repeat calls do nothing more.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);
        }

        /// <summary>
        /// Parses enum text, including flag lists. Each comma-separated part is tried as an exact
        /// name, then as a decimal integer, then as a name ignoring case, and the results are ORed.
        /// With Red=1 and Blue=4, "Red, blue" gives 1 | 4 = 5: " blue" is trimmed, misses the exact
        /// lookup, fails ToInt32, then matches Blue ignoring case. The result is a boxed int, not
        /// the enum type.
        /// </summary>
        public sealed override object CreateFromString(string input)
        {
            if (_enumValues != null)
            {
                int enumSum = 0;
                // A string with no comma gives a single part, so a plain name or number takes the
                // same path.
                string[] valueStrings = input.Split(',');
                foreach (string valueString in valueStrings)
                {
                    object enumValue;
                    // Stays 0 when no name matches even ignoring case, so such a part adds nothing
                    // to the sum instead of raising an error.
                    int enumValueInt = 0;
                    try
                    {
                        if (_enumValues.TryGetValue(valueString.Trim(), out enumValue))
                        {
                            enumValueInt = global::System.Convert.ToInt32(enumValue);
                        }
                        else
                        {
                            try
                            {
                                // Non-numeric text throws FormatException, which the inner catch
                                // turns into the case-insensitive name search.
                                enumValueInt = global::System.Convert.ToInt32(valueString.Trim());
                            }
                            catch (global::System.FormatException)
                            {
                                // not a numeric value, so look for a member name ignoring case
                                foreach (string memberName in _enumValues.Keys)
                                {
                                    if (global::System.String.Compare(valueString.Trim(), memberName, global::System.StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        // Re-reads by the key that just matched. The first
                                        // case-insensitive match found ends the search.
                                        if (_enumValues.TryGetValue(memberName.Trim(), out enumValue) == true)
                                        {
                                            enumValueInt = global::System.Convert.ToInt32(enumValue);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // Bitwise OR, so repeated or overlapping flags count once: "1,1" gives 1
                        // and "1,3" gives 3.
                        enumSum = enumSum | enumValueInt;
                    }
                    catch (global::System.FormatException)
                    {
                        // A FormatException from converting a stored value becomes an
                        // ArgumentException, with the input as message and the type's full name as
                        // parameter name.
                        throw new global::System.ArgumentException(input, FullName);
                    }
                }
                return enumSum;
            }

            // A type with no enum values added cannot be built from text.
            throw new global::System.ArgumentException(input, FullName);
        }

        /// <summary>
        /// Left null unless the provider assigns them; IsConstructible, IsCollection and
        /// IsDictionary test these three for null.
        /// </summary>
        public global::FlexiTouchLibrary.FlexiTouchLibrary_XamlTypeInfo.Activator Activator { get; set; }
        public global::FlexiTouchLibrary.FlexiTouchLibrary_XamlTypeInfo.AddToCollection CollectionAdd { get; set; }
        public global::FlexiTouchLibrary.FlexiTouchLibrary_XamlTypeInfo.AddToDictionary DictionaryAdd { get; set; }

        public void SetContentPropertyName(string contentPropertyName)
        {
            _contentPropertyName = contentPropertyName;
        }

        /// <summary>
        /// Like the other setters below, this only switches a flag on or stores a name; none of
        /// them can be undone.
        /// </summary>
        public void SetIsArray()
        {
            _isArray = true;
        }

        public void SetIsMarkupExtension()
        {
            _isMarkupExtension = true; 
        }

        public void SetIsBindable()
        {
            _isBindable = true;
        }

        public void SetIsReturnTypeStub()
        {
            _isReturnTypeStub = true;
        }

        public void SetIsLocalType()
        {
            _isLocalType = true;
        }

        public void SetItemTypeName(string itemTypeName)
        {
            _itemTypeName = itemTypeName;
        }

        public void SetKeyTypeName(string keyTypeName)
        {
            _keyTypeName = keyTypeName;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException for a repeated short name, so each member can be
        /// added only once.
        /// </summary>
        public void AddMemberName(string shortName)
        {
            if (_memberNames == null)
            {
                _memberNames = new global::System.Collections.Generic.Dictionary<string, string>();
            }

            _memberNames.Add(shortName, FullName + "." + shortName);
        }

        /// <summary>
        /// A repeated enum name throws ArgumentException from Dictionary.Add.
        /// </summary>
        public void AddEnumValue(string name, object value)
        {
            if (_enumValues == null)
            {
                _enumValues = new global::System.Collections.Generic.Dictionary<string, object>();
            }
            
            _enumValues.Add(name, value);
        }
    }
}


#pragma warning restore 1591
