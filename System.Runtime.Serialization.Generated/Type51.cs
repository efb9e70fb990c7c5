/*
 * Writes an array of string-to-string dictionaries as an XML list, one item element per slot in
 * index order. Each element holds either a nil marker for a null slot or the dictionary serialized
 * as a reference. Item element name and namespace come from the collection contract.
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
    public static class Type51
    {
        public static void WriteArrayOfArrayOfKeyValueOfstringstringToXml(System.Runtime.Serialization.XmlWriterDelegator ctxe5e07af48c4644d3ae456b9b82fabd2d, object objectcc1d6ac47f5c41eca97f827ab1c6d046, System.Runtime.Serialization.XmlObjectSerializerWriteContext context, System.Runtime.Serialization.CollectionDataContract collectionContract)
        {
            System.Collections.Generic.Dictionary<System.String, System.String>[] Cast_0X94f0f85db775738bfed63c4bc3ca038b = (System.Collections.Generic.Dictionary<System.String, System.String>[])objectcc1d6ac47f5c41eca97f827ab1c6d046
            ;System.Xml.XmlDictionaryString namespaceX4599a00a52bc4ddf8dffcd56f5c2e9fd = collectionContract.Namespace;
            System.Xml.XmlDictionaryString itemName_0X5b26597673ef47b1bd5adbcfbfb33ad6 = collectionContract.CollectionItemName;
            // The array's length is counted in one call before any element is written.
            context.IncrementArrayCount(ctxe5e07af48c4644d3ae456b9b82fabd2d, Cast_0X94f0f85db775738bfed63c4bc3ca038b);
            
// Every slot is written, including null ones, so the number of elements equals the array's Length.
for (
int i = 0; i < Cast_0X94f0f85db775738bfed63c4bc3ca038b.Length; i++) {
                    // The item element is opened before the null test so that one WriteEndElement
                    // closes it on both paths.
                    ctxe5e07af48c4644d3ae456b9b82fabd2d.WriteStartElement(itemName_0X5b26597673ef47b1bd5adbcfbfb33ad6, namespaceX4599a00a52bc4ddf8dffcd56f5c2e9fd);
                    System.Collections.Generic.Dictionary<System.String, System.String> loid_0X9e94274f9fab4ffc8f927914abb91fbe = Cast_0X94f0f85db775738bfed63c4bc3ca038b[i];
                    // A null slot is written as a nil element, which the reader in Type50 stores
                    // back as null at the same index. Otherwise the dictionary is serialized as a
                    // reference, with a flag that is true only when its runtime type is exactly
                    // Dictionary of string to string.
                    if (loid_0X9e94274f9fab4ffc8f927914abb91fbe == null)
                        context.WriteNull(ctxe5e07af48c4644d3ae456b9b82fabd2d, typeof(System.Collections.Generic.Dictionary<System.String, System.String>), true);
                    else
                        context.InternalSerializeReference(ctxe5e07af48c4644d3ae456b9b82fabd2d, loid_0X9e94274f9fab4ffc8f927914abb91fbe, loid_0X9e94274f9fab4ffc8f927914abb91fbe.GetType().TypeHandle.Equals(typeof(System.Collections.Generic.Dictionary<System.String, System.String>).TypeHandle), false, -3, typeof(System.Collections.Generic.Dictionary<System.String, System.String>).TypeHandle)
                       ;ctxe5e07af48c4644d3ae456b9b82fabd2d.WriteEndElement();
                }
            
        }
    }
}
