/*
 * Reads a string-to-DateTime table from an XML list of key-value item elements into a new
 * Dictionary. It registers the dictionary first, then asks the context for a declared size. With
 * -1 it reads items until the closing tag. Otherwise it reads exactly that many items and checks
 * that the list ends there. Each item is decoded by the collection's item contract into a KeyValue
 * and added with Dictionary.Add.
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
    public static class Type43
    {
        public static object ReadArrayOfKeyValueOfstringdateTimeFromXml(System.Runtime.Serialization.XmlReaderDelegator ctxX995a471f382644ab8d20187de1073f19, System.Runtime.Serialization.XmlObjectSerializerReadContext context, System.Xml.XmlDictionaryString ns, System.Xml.XmlDictionaryString itemName, System.Runtime.Serialization.CollectionDataContract collectionContract)
        {
            System.Collections.Generic.Dictionary<System.String, System.DateTime> var_collectionX49508b4570b3276bc2b733014d5aab2b = new System.Collections.Generic.Dictionary<System.String, System.DateTime>();
            // Registering the dictionary before its items are read lets references in the document
            // resolve to it.
            context.AddNewObject(var_collectionX49508b4570b3276bc2b733014d5aab2b);
            int objectId_1 = context.GetArraySize();
            // The object id is fetched but not used on either path below.
            string objectId = context.GetObjectId();
            // A size of -1 means the XML gave no count, so the loop below runs until it meets the
            // list's end tag.
            if (objectId_1 == -1)
            {
                for (int i = 0; i < Int32.MaxValue; ++i)
                {
                    if (ctxX995a471f382644ab8d20187de1073f19.IsStartElement(ns, itemName))
                    {
                        // Without a declared size, each item is charged to the tally as it is
                        // read.
                        context.IncrementItemCount(1);
                        // ResetAttributes clears what was read for the previous item before the
                        // item contract reads the next one.
                        context.ResetAttributes();
                        System.Runtime.Serialization.KeyValue<string, System.DateTime> _X_result_5 = (System.Runtime.Serialization.KeyValue<string, System.DateTime>)
                        collectionContract.ItemContract.ReadXmlValue(ctxX995a471f382644ab8d20187de1073f19, context);
                        string extraLocal_7 = _X_result_5.Key;
                        System.DateTime extraLocal_8 = _X_result_5.Value;
                        // Dictionary.Add throws ArgumentException for a key already present, so
                        // two items with the same key fail the read, and a null key throws
                        // ArgumentNullException.
                        var_collectionX49508b4570b3276bc2b733014d5aab2b.Add(extraLocal_7, extraLocal_8);
                    }
                    else
                    {
                        if (ctxX995a471f382644ab8d20187de1073f19.NodeType == System.Xml.XmlNodeType.EndElement)
                            break;
                        else if (ctxX995a471f382644ab8d20187de1073f19.IsStartElement())
                        {
                            context.SkipUnknownElement(ctxX995a471f382644ab8d20187de1073f19);
                            // Undoing the increment keeps a skipped unknown element from counting
                            // as one of the items.
                            --i;
                        }
                        else
                            throw System.Runtime.Serialization.XmlObjectSerializerReadContext.CreateUnexpectedStateException(System.Xml.XmlNodeType.Element, ctxX995a471f382644ab8d20187de1073f19);
                    }
                }
            }
            else
            {
                // With a declared size the whole count is charged once: a size of 5 adds 5 before
                // any item is read.
                context.IncrementItemCount(objectId_1);
                for (int i = 0; i < objectId_1; ++i)
                {
                    // Here an end tag before the count is reached does not break the loop; it
                    // falls through to the throw, so a size of 3 with only two items fails.
                    if (ctxX995a471f382644ab8d20187de1073f19.IsStartElement(ns, itemName))
                    {
                        context.ResetAttributes();
                        System.Runtime.Serialization.KeyValue<string, System.DateTime> _X_result_4 = (System.Runtime.Serialization.KeyValue<string, System.DateTime>)
                        collectionContract.ItemContract.ReadXmlValue(ctxX995a471f382644ab8d20187de1073f19, context);
                        string extraLocal_7 = _X_result_4.Key;
                        System.DateTime extraLocal_8 = _X_result_4.Value;
                        var_collectionX49508b4570b3276bc2b733014d5aab2b.Add(extraLocal_7, extraLocal_8);
                    }
                    else if (ctxX995a471f382644ab8d20187de1073f19.IsStartElement())
                    {
                        context.SkipUnknownElement(ctxX995a471f382644ab8d20187de1073f19);
                        --i;
                    }
                    else
                        throw System.Runtime.Serialization.XmlObjectSerializerReadContext.CreateUnexpectedStateException(System.Xml.XmlNodeType.Element, ctxX995a471f382644ab8d20187de1073f19);
                }
                // After the declared number of items, this check confirms that the list ends where
                // the count says.
                context.CheckEndOfArray(ctxX995a471f382644ab8d20187de1073f19, objectId_1, ns, itemName);
            }
            return var_collectionX49508b4570b3276bc2b733014d5aab2b;
        }
    }
}
