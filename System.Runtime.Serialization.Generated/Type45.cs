/*
 * Fills a string-to-DateTime dictionary that a read-only member already holds, from an XML list of
 * key-value items, instead of creating a new one. The dictionary comes from the read context and
 * is checked and registered only once a first item element is found. Each item is then decoded by
 * the item contract and added. Unknown elements are skipped, and reading stops at the list's
 * closing tag.
 */
namespace System.Runtime.Serialization.Generated
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization.Json;
    using System.Security;
    using System.Security.Permissions;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using DataContractDictionary = System.Collections.Generic.Dictionary<System.Xml.XmlQualifiedName, DataContract>;

    [__BlockReflection]
    public static class Type45
    {
        public static void ReadArrayOfKeyValueOfstringdateTimeFromXmlIsGetOnly(System.Runtime.Serialization.XmlReaderDelegator ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9, System.Runtime.Serialization.XmlObjectSerializerReadContext context, System.Xml.XmlDictionaryString ns, System.Xml.XmlDictionaryString itemName, System.Runtime.Serialization.CollectionDataContract collectionContract)
        {
            System.Collections.Generic.Dictionary<System.String, System.DateTime> var_loadCollectionResult_0X4594a484000c4c57877c43740a03et96c0 = (System.Collections.Generic.Dictionary<System.String, System.DateTime>)context.GetCollectionMember()
            ;int arrayItemCount_0 = default (int);if (ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9.IsStartElement(ns, itemName))
            {
                // A list with items and a null member throws, while an empty list leaves a null
                // member as it is.
                if (var_loadCollectionResult_0X4594a484000c4c57877c43740a03et96c0 == null)
                    System.Runtime.Serialization.XmlObjectSerializerReadContext.ThrowNullValueReturnedForGetOnlyCollectionException(typeof(System.Collections.Generic.Dictionary<System.String, System.DateTime>));
                // The existing instance is registered so that references in the document resolve
                // to it.
                context.AddNewObject(var_loadCollectionResult_0X4594a484000c4c57877c43740a03et96c0);
                // The dictionary is never cleared, so entries it held before the read remain, and
                // a key already present makes Add throw ArgumentException.
                for (int i = 0; i < Int32.MaxValue; ++i)
                {
                    if (ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9.IsStartElement(ns, itemName))
                    {
                        // Each item read is charged to the context's tally one at a time.
                        context.IncrementItemCount(1);
                        // Attribute state from the previous item is cleared before the item
                        // contract reads the next one.
                        context.ResetAttributes();
                        System.Runtime.Serialization.KeyValue<string, System.DateTime> var_result_0X788e9fd96d9a4c13bbbj75e37ac4174b8 = (System.Runtime.Serialization.KeyValue<string, System.DateTime>)
                        collectionContract.ItemContract.ReadXmlValue(ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9, context);
                        string extraLocal_7 = var_result_0X788e9fd96d9a4c13bbbj75e37ac4174b8.Key;
                        System.DateTime extraLocal_8 = var_result_0X788e9fd96d9a4c13bbbj75e37ac4174b8.Value;
                        var_loadCollectionResult_0X4594a484000c4c57877c43740a03et96c0.Add(extraLocal_7, extraLocal_8);
                    }
                    else
                    {
                        if (ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9.NodeType == System.Xml.XmlNodeType.EndElement)
                            break;
                        else if (ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9.IsStartElement())
                        {
                            context.SkipUnknownElement(ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9);
                            // Undoing the increment means a skipped unknown element does not count
                            // as an entry.
                            --i;
                        }
                        else
                            throw System.Runtime.Serialization.XmlObjectSerializerReadContext.CreateUnexpectedStateException(System.Xml.XmlNodeType.Element, ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9);
                    }
                }
                context.CheckEndOfArray(ctxX1e97f8eb426c4ea0bcd5f96b58e6f1f9, arrayItemCount_0, ns, itemName);
            }
        }
    }
}
