/*
 * Writes one string-to-DateTime KeyValue, the item form used inside the dictionary list, as two
 * child elements named from the class contract. The key is written at member index 0 and the value
 * at index 1, both in the contract's namespace.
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
    public static class Type47
    {
        public static void WriteKeyValueOfstringdateTimeToXml(System.Runtime.Serialization.XmlWriterDelegator ctx8be65f31f172474e87d128b2e0b97ca0, object object715528731d3e4c56b092b75c3893ac2f, System.Runtime.Serialization.XmlObjectSerializerWriteContext context, System.Runtime.Serialization.ClassDataContract classContract)
        {
            System.Runtime.Serialization.KeyValue<System.String, System.DateTime> Cast_0X57c0e50eef6f5c72a2e9a8ba4f6372e9 = (System.Runtime.Serialization.KeyValue<System.String, System.DateTime>)object715528731d3e4c56b092b75c3893ac2f
            ;System.Xml.XmlDictionaryString[] memberNames_X91779fc7desf4ae98144186394ge0f6d = classContract.MemberNames;
            System.Xml.XmlDictionaryString namespace_0X3d1afbc8ddce49929d931430447b3019 = classContract.Namespace;
            // Two items are counted, one for the key and one for the value.
            context.IncrementItemCount(2);
            System.String return_0Xf567f4a0121db879cc9a30e09ed05bfd = Cast_0X57c0e50eef6f5c72a2e9a8ba4f6372e9.Key;
            // The key string goes through the write context, like the other string members in
            // these files.
            context.WriteString(ctx8be65f31f172474e87d128b2e0b97ca0, return_0Xf567f4a0121db879cc9a30e09ed05bfd, memberNames_X91779fc7desf4ae98144186394ge0f6d[0], namespace_0X3d1afbc8ddce49929d931430447b3019);
            System.DateTime return_0X36e8cbe0f471f109b59e254c516d3e48 = Cast_0X57c0e50eef6f5c72a2e9a8ba4f6372e9.Value;
            // The DateTime value goes straight to the writer's WriteDateTime under member index 1.
            ctx8be65f31f172474e87d128b2e0b97ca0.WriteDateTime(return_0X36e8cbe0f471f109b59e254c516d3e48, memberNames_X91779fc7desf4ae98144186394ge0f6d[1], namespace_0X3d1afbc8ddce49929d931430447b3019);
        }
    }
}
