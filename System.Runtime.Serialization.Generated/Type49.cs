/*
 * Writes one string-to-DateTime KeyValuePair as two child elements, the key at member index 0 and
 * the value at index 1. It follows the same steps as Type47 but takes a KeyValuePair instead of a
 * KeyValue.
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
    public static class Type49
    {
        public static void WriteKeyValuePairOfstringdateTimeToXml(System.Runtime.Serialization.XmlWriterDelegator ctxaacf82a4e34a4nice95a2a12b32880b2, object objectX814729acataw42008de52bfa34682fe4, System.Runtime.Serialization.XmlObjectSerializerWriteContext context, System.Runtime.Serialization.ClassDataContract classContract)
        {
            System.Collections.Generic.KeyValuePair<System.String, System.DateTime> Cast_0Xe7d813d2478546908a200edbf0550961 = (System.Collections.Generic.KeyValuePair<System.String, System.DateTime>)objectX814729acataw42008de52bfa34682fe4
            ;System.Xml.XmlDictionaryString[] memberNames_0X396fff37d94e4a7598c500acbe3b59e5 = classContract.MemberNames;
            System.Xml.XmlDictionaryString namespace_0X19ef40297a0748ff9a90ae51c4619d03 = classContract.Namespace;
            // Two items are counted, matching the two members written.
            context.IncrementItemCount(2);
            System.String return_0X94af96946cd045208f87bdc6a23405ae = Cast_0Xe7d813d2478546908a200edbf0550961.Key;
            // The key string is written through the write context.
            context.WriteString(ctxaacf82a4e34a4nice95a2a12b32880b2, return_0X94af96946cd045208f87bdc6a23405ae, memberNames_0X396fff37d94e4a7598c500acbe3b59e5[0], namespace_0X19ef40297a0748ff9a90ae51c4619d03);
            System.DateTime return_result_3 = Cast_0Xe7d813d2478546908a200edbf0550961.Value;
            
            // The DateTime goes directly to the writer under member index 1.
            ctxaacf82a4e34a4nice95a2a12b32880b2.WriteDateTime(return_result_3, memberNames_0X396fff37d94e4a7598c500acbe3b59e5[1], namespace_0X19ef40297a0748ff9a90ae51c4619d03);
        }
    }
}
