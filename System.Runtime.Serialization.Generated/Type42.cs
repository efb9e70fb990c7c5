/*
 * Writes one key-value pair whose key is an int and whose value is a PriceSchema, the item form
 * used in price schema tables keyed by number. The key goes out as a plain int element at member
 * index 0. The value is wrapped in its own element at index 1, which declares the child element
 * namespace and then holds either a nil marker or the serialized schema.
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
    public static class Type42
    {
        public static void WriteKeyValuePairOfintPriceSchema9BIJ_P9YjToXml(System.Runtime.Serialization.XmlWriterDelegator ctxX58d779946cf54462b3942f31abed688f, object objectXc3fb026b7fa94906t3e957b58bb6db16b, System.Runtime.Serialization.XmlObjectSerializerWriteContext context, System.Runtime.Serialization.ClassDataContract classContract)
        {
            System.Collections.Generic.KeyValuePair<System.Int32, FlexiTouchLibrary.se.ralnoren.www.PriceSchema> Cast_0X2af7ae19c345cbb7e8a02c2c4000f3f7 = (System.Collections.Generic.KeyValuePair<System.Int32, FlexiTouchLibrary.se.ralnoren.www.PriceSchema>)objectXc3fb026b7fa94906t3e957b58bb6db16b;
            System.Xml.XmlDictionaryString[] memberNames_0Xb4a08d38a8146937036d5b501b96f6d3 = classContract.MemberNames;
            System.Xml.XmlDictionaryString[] childElementNamespaces_0X740c4546d812617e41d35e2728fd6174 = classContract.ChildElementNamespaces;
            System.Xml.XmlDictionaryString namespaceX5e1b1c1a07234212adeff548b821e2b6 = classContract.Namespace;
            // Two items are counted, one for the key and one for the value.
            context.IncrementItemCount(2);
            System.Int32 return_0X57f4f4e90d3346603fa39196cdb6eff9 = Cast_0X2af7ae19c345cbb7e8a02c2c4000f3f7.Key;
            ctxX58d779946cf54462b3942f31abed688f.WriteInt(return_0X57f4f4e90d3346603fa39196cdb6eff9, memberNames_0Xb4a08d38a8146937036d5b501b96f6d3[0], namespaceX5e1b1c1a07234212adeff548b821e2b6);
            // The value element is opened here so that the single WriteEndElement below closes it
            // on both the null and the non-null path.
            ctxX58d779946cf54462b3942f31abed688f.WriteStartElement(memberNames_0Xb4a08d38a8146937036d5b501b96f6d3[1], namespaceX5e1b1c1a07234212adeff548b821e2b6);
            // The namespace comes from index 1 of ChildElementNamespaces, the same index as the
            // value member.
            ctxX58d779946cf54462b3942f31abed688f.WriteNamespaceDecl(childElementNamespaces_0X740c4546d812617e41d35e2728fd6174[1]);
            FlexiTouchLibrary.se.ralnoren.www.PriceSchema return_0X65cb3f7ba93fe2eab78bfe07e535e094 = Cast_0X2af7ae19c345cbb7e8a02c2c4000f3f7.Value;
            // A null schema is written as a nil element inside the wrapper rather than left out.
            // Otherwise it is serialized as a reference, with a flag that is true only when the
            // runtime type is exactly PriceSchema, so a derived instance is not treated as the
            // declared type.
            if (return_0X65cb3f7ba93fe2eab78bfe07e535e094 == null)
                context.WriteNull(ctxX58d779946cf54462b3942f31abed688f, typeof(FlexiTouchLibrary.se.ralnoren.www.PriceSchema), true);
            else
                context.InternalSerializeReference(ctxX58d779946cf54462b3942f31abed688f, return_0X65cb3f7ba93fe2eab78bfe07e535e094, return_0X65cb3f7ba93fe2eab78bfe07e535e094.GetType().TypeHandle.Equals(typeof(FlexiTouchLibrary.se.ralnoren.www.PriceSchema).TypeHandle), false, -3, typeof(FlexiTouchLibrary.se.ralnoren.www.PriceSchema).TypeHandle);
            // Closes the value element and with it the pair's members; the pair's own element is
            // not opened or closed here.
            ctxX58d779946cf54462b3942f31abed688f.WriteEndElement();
        }
    }
}
