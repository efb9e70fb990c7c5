/*
 * Fills an array of string-to-string dictionaries that a read-only member already holds, from an
 * XML list, instead of allocating one. The array comes from the read context. It is checked and
 * registered only when a first item element is present, and is then filled in document order. Its
 * fixed Length caps the number of items, unknown elements are skipped, and the end of the list is
 * checked once the closing tag is reached.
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
    public static class Type52
    {
        public static void ReadArrayOfArrayOfKeyValueOfstringstringFromXmlIsGetOnly(System.Runtime.Serialization.XmlReaderDelegator ctxe7edc31709624d94aa87cf54548ee6de, System.Runtime.Serialization.XmlObjectSerializerReadContext context, System.Xml.XmlDictionaryString ns, System.Xml.XmlDictionaryString itemName, System.Runtime.Serialization.CollectionDataContract collectionContract)
        {
            // No array is created or resized here, so the existing instance's Length decides how
            // many items fit.
            System.Collections.Generic.Dictionary<System.String, System.String>[] var_loadCollectionResult_0X54a1e9c4e9e9409983111e0cfaa05880 = (System.Collections.Generic.Dictionary<System.String, System.String>[])context.GetCollectionMember();
            if (ctxe7edc31709624d94aa87cf54548ee6de.IsStartElement(ns, itemName))
            {
                // A null member throws only when the list has items, and an empty list returns
                // without checking it.
                if (var_loadCollectionResult_0X54a1e9c4e9e9409983111e0cfaa05880 == null)
                    System.Runtime.Serialization.XmlObjectSerializerReadContext.ThrowNullValueReturnedForGetOnlyCollectionException(typeof(System.Collections.Generic.Dictionary<System.String, System.String>[]));
                // Example: with a Length of 2, items fill indexes 0 and 1, and a third item
                // element reaches i == 2 and throws once it has been deserialized.
                int objectId_1 = var_loadCollectionResult_0X54a1e9c4e9e9409983111e0cfaa05880.Length;
                context.AddNewObject(var_loadCollectionResult_0X54a1e9c4e9e9409983111e0cfaa05880);
                for (int i = 0; i < Int32.MaxValue; ++i)
                {
                    if (ctxe7edc31709624d94aa87cf54548ee6de.IsStartElement(ns, itemName))
                    {
                        // Each item read is charged to the context's tally one at a time.
                        context.IncrementItemCount(1);
                        // Each item is read as a nested key-value list, and a nil item yields null
                        // for its slot.
                        System.Collections.Generic.Dictionary<System.String, System.String> var_result_2X4016deafc50c471783843388d504a61c = (System.Collections.Generic.Dictionary<System.String, System.String>)
                        context.InternalDeserialize(ctxe7edc31709624d94aa87cf54548ee6de, -3, typeof(System.Collections.Generic.Dictionary<System.String, System.String>).TypeHandle, "ArrayOfKeyValueOfstringstring", "http://schemas.microsoft.com/2003/10/Serialization/Arrays")
                        ;if (objectId_1 == i)
                            System.Runtime.Serialization.XmlObjectSerializerReadContext.ThrowArrayExceededSizeException(objectId_1, typeof(System.Collections.Generic.Dictionary<System.String, System.String>[]));
                        else
                            var_loadCollectionResult_0X54a1e9c4e9e9409983111e0cfaa05880[i] = var_result_2X4016deafc50c471783843388d504a61c;
                    }
                    else
                    {
                        // Reaching the list's end tag is the only normal way out of the loop.
                        if (ctxe7edc31709624d94aa87cf54548ee6de.NodeType == System.Xml.XmlNodeType.EndElement)
                            break;
                        else if (ctxe7edc31709624d94aa87cf54548ee6de.IsStartElement())
                        {
                            context.SkipUnknownElement(ctxe7edc31709624d94aa87cf54548ee6de);
                            // Undoing the increment keeps a skipped unknown element from using up
                            // an array slot.
                            --i;
                        }
                        else
                            throw System.Runtime.Serialization.XmlObjectSerializerReadContext.CreateUnexpectedStateException(System.Xml.XmlNodeType.Element, ctxe7edc31709624d94aa87cf54548ee6de);
                    }
                }
                // The end check is given the array's Length as the expected count.
                context.CheckEndOfArray(ctxe7edc31709624d94aa87cf54548ee6de, objectId_1, ns, itemName);
            }
        }
    }
}
