/*
 * Fills a Price array that a read-only member already holds, rather than building a new one, from
 * the item elements of an XML list. The array comes from the read context and is registered as the
 * current object. It receives items in document order, skips unknown child elements and stops at
 * the list's closing tag. Its fixed length caps how many items may appear. The null check, the
 * filling and the end-of-array check all run only when the list starts with at least one matching
 * item element.
 */
namespace System.Runtime.Serialization.Generated
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using DataContractDictionary = System.Collections.Generic.Dictionary<System.Xml.XmlQualifiedName, DataContract>;

    [__BlockReflection]
    public static class Type38
    {
        public static void ReadArrayOfPriceFromXmlIsGetOnly(System.Runtime.Serialization.XmlReaderDelegator ctxX5872e490f51e43bb8c1005eb16affcef, System.Runtime.Serialization.XmlObjectSerializerReadContext context, System.Xml.XmlDictionaryString ns, System.Xml.XmlDictionaryString itemName, System.Runtime.Serialization.CollectionDataContract collectionContractX58bbdfbf38d1381b4b0b8b94a5ba06f1)
        {
            // Nothing here creates or resizes the array, so the Length of the existing instance
            // sets the capacity for the whole read.
            FlexiTouchLibrary.se.ralnoren.www.Price[] var_loadCollectionResult_0X58d9087efa0485653edfd53e35debeb0 = (FlexiTouchLibrary.se.ralnoren.www.Price[])context.GetCollectionMember();
            if (ctxX5872e490f51e43bb8c1005eb16affcef.IsStartElement(ns, itemName))
            {
                // The null check runs only once an item element is seen; an empty list with a null
                // member returns without error.
                if (var_loadCollectionResult_0X58d9087efa0485653edfd53e35debeb0 == null)
                    System.Runtime.Serialization.XmlObjectSerializerReadContext.ThrowNullValueReturnedForGetOnlyCollectionException(typeof(FlexiTouchLibrary.se.ralnoren.www.Price[]));
                // Example: a length of 3 lets indexes 0 to 2 be filled, and a fourth Price element
                // reaches i == 3 and throws after that element has been deserialized.
                int objectId_1 = var_loadCollectionResult_0X58d9087efa0485653edfd53e35debeb0.Length;
                context.AddNewObject(var_loadCollectionResult_0X58d9087efa0485653edfd53e35debeb0);
                for (int i = 0; i < Int32.MaxValue; ++i)
                {
                    if (ctxX5872e490f51e43bb8c1005eb16affcef.IsStartElement(ns, itemName))
                    {
                        context.IncrementItemCount(1);
                        FlexiTouchLibrary.se.ralnoren.www.Price property_0X49d0cfb692acaae0587957b8700c0f0f = (FlexiTouchLibrary.se.ralnoren.www.Price)context.InternalDeserialize(ctxX5872e490f51e43bb8c1005eb16affcef, -3, typeof(FlexiTouchLibrary.se.ralnoren.www.Price).TypeHandle, "Price", @"http://schemas.datacontract.org/2004/07/RalnorenLibrary.Prices");
                        if (objectId_1 == i)
                            System.Runtime.Serialization.XmlObjectSerializerReadContext.ThrowArrayExceededSizeException(objectId_1, typeof(FlexiTouchLibrary.se.ralnoren.www.Price[]));
                        else
                            var_loadCollectionResult_0X58d9087efa0485653edfd53e35debeb0[i] = property_0X49d0cfb692acaae0587957b8700c0f0f;
                    }
                    else
                    {
                        if (ctxX5872e490f51e43bb8c1005eb16affcef.NodeType == System.Xml.XmlNodeType.EndElement)
                            break;
                        else if (ctxX5872e490f51e43bb8c1005eb16affcef.IsStartElement())
                        {
                            context.SkipUnknownElement(ctxX5872e490f51e43bb8c1005eb16affcef);
                            // Undoing the increment keeps an unknown element from using up a slot,
                            // so items A, X (unknown), B land at indexes 0 and 1.
                            --i;
                        }
                        else
                            throw System.Runtime.Serialization.XmlObjectSerializerReadContext.CreateUnexpectedStateException(System.Xml.XmlNodeType.Element, ctxX5872e490f51e43bb8c1005eb16affcef);
                    }
                }
                context.CheckEndOfArray(ctxX5872e490f51e43bb8c1005eb16affcef, objectId_1, ns, itemName);
            }
        }
    }
}
