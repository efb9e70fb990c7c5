/*
 * Writes a string-to-DateTime dictionary as an XML list, with one item element per entry. The
 * collection contract supplies the item element name and namespace, and its item contract writes
 * each entry's key and value inside that element. Entries are written in the dictionary's
 * enumeration order.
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
    public static class Type44
    {
        public static void WriteArrayOfKeyValueOfstringdateTimeToXml(System.Runtime.Serialization.XmlWriterDelegator ctxX8a09777064ce4fe9b7fff4642e2de257, object objectX172c23bc9a1e4d85a0e90710d4a2a6cd, System.Runtime.Serialization.XmlObjectSerializerWriteContext context, System.Runtime.Serialization.CollectionDataContract collectionContract)
        {
            System.Collections.Generic.Dictionary<System.String, System.DateTime> Cast_0X4d11285c83e639d6fa6f8e35fe2fcb71 = (System.Collections.Generic.Dictionary<System.String, System.DateTime>)objectX172c23bc9a1e4d85a0e90710d4a2a6cd
            ;System.Xml.XmlDictionaryString namespaceX16ddbc52f0b34f09bcb25be466a19942 = collectionContract.Namespace;
            System.Xml.XmlDictionaryString itemName_0Xc4cb856bb0204245b8371235af3c133f = collectionContract.CollectionItemName;
            // All entries of the dictionary are counted in one call before any is written.
            context.IncrementCollectionCountGeneric(ctxX8a09777064ce4fe9b7fff4642e2de257, Cast_0X4d11285c83e639d6fa6f8e35fe2fcb71);
            // The wrapper turns each dictionary entry into a KeyValue, the form the item contract
            // expects; an empty dictionary writes no item elements.
            System.Runtime.Serialization.CollectionDataContract.GenericDictionaryEnumerator<System.String, System.DateTime> _X_enumerator_0 =
            new System.Runtime.Serialization.CollectionDataContract.GenericDictionaryEnumerator<System.String, System.DateTime>(Cast_0X4d11285c83e639d6fa6f8e35fe2fcb71.GetEnumerator())
            ;while (_X_enumerator_0.MoveNext())
            {
                System.Runtime.Serialization.KeyValue<System.String, System.DateTime> item_0Xec8288737d2beb2bf9a5053874ae5149 = _X_enumerator_0.Current;
                // Each entry gets its own element named by CollectionItemName in the collection's
                // namespace. It is opened here and closed once the item contract has written the
                // key and value inside it.
                ctxX8a09777064ce4fe9b7fff4642e2de257.WriteStartElement(itemName_0Xc4cb856bb0204245b8371235af3c133f, namespaceX16ddbc52f0b34f09bcb25be466a19942);
                collectionContract.ItemContract.WriteXmlValue(ctxX8a09777064ce4fe9b7fff4642e2de257, item_0Xec8288737d2beb2bf9a5053874ae5149, context);
                ctxX8a09777064ce4fe9b7fff4642e2de257.WriteEndElement();
            }
       }
    }
}
