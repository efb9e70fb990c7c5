/*
 * Reads an array of string-to-string dictionaries from an XML list, each item being a nested
 * key-value list. With no declared size, items go into a growing buffer that is trimmed to the
 * count read, and the finished array is registered under the id read at the start. With a declared
 * size, an array of exactly that length is allocated and registered before its items are read, and
 * the end of the list is checked afterwards. Unknown elements are skipped on both paths.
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
    public static class Type50
    {
        public static object ReadArrayOfArrayOfKeyValueOfstringstringFromXml(System.Runtime.Serialization.XmlReaderDelegator ctx2c3c1466b8f146aeaffe229b48a51b02, System.Runtime.Serialization.XmlObjectSerializerReadContext context, System.Xml.XmlDictionaryString ns, System.Xml.XmlDictionaryString itemName, System.Runtime.Serialization.CollectionDataContract collectionContract)
        {
            System.Collections.Generic.Dictionary<System.String, System.String>[] var_collectionX3144493e51924b92b82af400ed54d618;
            // The size is -1 when the XML gives no count, and that value picks the buffered path.
            int objectId_1 = context.GetArraySize();
            string objectId = context.GetObjectId();
            if (objectId_1 == -1)
            {
                // The buffer starts with 32 slots, and EnsureArraySize returns a larger array once
                // an index reaches its capacity.
                System.Collections.Generic.Dictionary<System.String, System.String>[] _X_trimcount_8 = new System.Collections.Generic.Dictionary<System.String, System.String>[32];
                // i is declared outside the loop because after the loop it holds the number of
                // items actually read.
                int i = default (int);
                for (; i < Int32.MaxValue; ++i)
                {
                    if (ctx2c3c1466b8f146aeaffe229b48a51b02.IsStartElement(ns, itemName))
                    {
                        // Without a declared size, each item is charged to the tally as it is
                        // read.
                        context.IncrementItemCount(1);
                        System.Collections.Generic.Dictionary<System.String, System.String> loaction_0X69047430dcb24e59aff4adfd39b1f867 = (System.Collections.Generic.Dictionary<System.String, System.String>)
                        context.InternalDeserialize(ctx2c3c1466b8f146aeaffe229b48a51b02, -3, typeof(System.Collections.Generic.Dictionary<System.String, System.String>).TypeHandle, "ArrayOfKeyValueOfstringstring", "http://schemas.microsoft.com/2003/10/Serialization/Arrays")
                        ;_X_trimcount_8 = System.Runtime.Serialization.XmlObjectSerializerReadContext.EnsureArraySize(_X_trimcount_8, i);
                        // Example: 40 items fill slots 0 to 39, with the buffer grown past 32 when
                        // i reaches 32, and the array is trimmed to 40 below.
                        _X_trimcount_8[i] = loaction_0X69047430dcb24e59aff4adfd39b1f867;
                    }
                    else
                    {
                        if (ctx2c3c1466b8f146aeaffe229b48a51b02.NodeType == System.Xml.XmlNodeType.EndElement)
                            break;
                        else if (ctx2c3c1466b8f146aeaffe229b48a51b02.IsStartElement())
                        {
                            context.SkipUnknownElement(ctx2c3c1466b8f146aeaffe229b48a51b02);
                            // Undoing the increment keeps a skipped unknown element out of the
                            // array.
                            --i;
                        }
                        else
                            throw System.Runtime.Serialization.XmlObjectSerializerReadContext.CreateUnexpectedStateException(System.Xml.XmlNodeType.Element, ctx2c3c1466b8f146aeaffe229b48a51b02);
                    }
                }
                // Trimming copies the first i slots into an array of exact length, so an empty
                // list gives an array of length 0.
                var_collectionX3144493e51924b92b82af400ed54d618 = System.Runtime.Serialization.XmlObjectSerializerReadContext.TrimArraySize(_X_trimcount_8, i);
                // The array only exists in its final form now, so it is registered after its
                // items, under the id read before the loop.
                context.AddNewObjectWithId(objectId, var_collectionX3144493e51924b92b82af400ed54d618);
            }
            else
            {
                // With a declared size the whole count is charged at once.
                context.IncrementItemCount(objectId_1);                
                var_collectionX3144493e51924b92b82af400ed54d618 = new System.Collections.Generic.Dictionary<System.String, System.String>[objectId_1];
                // On this path the array is registered before its items are read.
                context.AddNewObject(var_collectionX3144493e51924b92b82af400ed54d618);
                for (int i = 0; i < objectId_1; ++i)
                    if (ctx2c3c1466b8f146aeaffe229b48a51b02.IsStartElement(ns, itemName))
                    {
                        // Each item is deserialized as a nested key-value list and stored at its
                        // index, and a nil item stays null.
                        System.Collections.Generic.Dictionary<System.String, System.String> location_1X2ce5dfb8997a4fec92b1b0fb4c74decc = (System.Collections.Generic.Dictionary<System.String, System.String>)context.InternalDeserialize(ctx2c3c1466b8f146aeaffe229b48a51b02, -3, typeof(System.Collections.Generic.Dictionary<System.String, System.String>).TypeHandle, "ArrayOfKeyValueOfstringstring", "http://schemas.microsoft.com/2003/10/Serialization/Arrays")
                        ;var_collectionX3144493e51924b92b82af400ed54d618[i] = location_1X2ce5dfb8997a4fec92b1b0fb4c74decc;
                    }
                    else if (ctx2c3c1466b8f146aeaffe229b48a51b02.IsStartElement())
                    {
                        context.SkipUnknownElement(ctx2c3c1466b8f146aeaffe229b48a51b02);
                        // Undoing the increment keeps a skipped unknown element from using up an
                        // index.
                        --i;
                    }
                    else
                        throw System.Runtime.Serialization.XmlObjectSerializerReadContext.CreateUnexpectedStateException(System.Xml.XmlNodeType.Element, ctx2c3c1466b8f146aeaffe229b48a51b02);
                // An end tag before the declared count is reached hits the throw above, and this
                // check then confirms the list ends after the last item.
                context.CheckEndOfArray(ctx2c3c1466b8f146aeaffe229b48a51b02, objectId_1, ns, itemName);
            }
            return var_collectionX3144493e51924b92b82af400ed54d618;
        }
    }
}
