/*
 * Writes one Price as XML, emitting its eight members as child elements in one fixed order: Cost,
 * DayOfWeek, Description, EndTime, Name, NrOfHoles, ProductId, StartTime. Element names are taken
 * by index from the class contract's member names, all in the contract's namespace. That array's
 * order must therefore match the indexes the reader in Type39 uses. Int members go straight to the
 * XML writer, and string members go through the write context.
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
    public static class Type40
    {
        public static void WritePriceToXml(System.Runtime.Serialization.XmlWriterDelegator ctxX95dac0530d4f47d69821c60eccd384fa, object objectX062ff212635e4822a33fce3438180e07, System.Runtime.Serialization.XmlObjectSerializerWriteContext context, System.Runtime.Serialization.ClassDataContract classContract)
        {
            // The object arrives untyped, and a value that is not a Price fails this cast with
            // InvalidCastException before anything is written.
            FlexiTouchLibrary.se.ralnoren.www.Price Cast_0X34617b5fbf393cc983fa86b296c2a91d = (FlexiTouchLibrary.se.ralnoren.www.Price)objectX062ff212635e4822a33fce3438180e07
            ;System.Xml.XmlDictionaryString[] memberNames_0X7fc7ef02dca927f447c5bfce26e4219a = classContract.MemberNames;
            System.Xml.XmlDictionaryString namespaceX50c76524d6b84315a4f7c42da778c458 = classContract.Namespace;
            // Eight items are charged to the context's tally, matching the eight members written
            // below.
            context.IncrementItemCount(8);
            System.Int32 return_0X7754a09f484b3c0596d1d9badf5ace28 = Cast_0X34617b5fbf393cc983fa86b296c2a91d.Cost;
            // Cost is written at index 0 as an int element, so a value of 0 is written out rather
            // than left out.
            ctxX95dac0530d4f47d69821c60eccd384fa.WriteInt(return_0X7754a09f484b3c0596d1d9badf5ace28, memberNames_0X7fc7ef02dca927f447c5bfce26e4219a[0], namespaceX50c76524d6b84315a4f7c42da778c458);
            System.String return_0Xef0e5eb4b10a814c40ca7a999d0030b6 = Cast_0X34617b5fbf393cc983fa86b296c2a91d.DayOfWeek;
            // Strings pass through context.WriteString instead of the writer, unlike the ints, so
            // the context decides how each of these values is written.
            context.WriteString(ctxX95dac0530d4f47d69821c60eccd384fa, return_0Xef0e5eb4b10a814c40ca7a999d0030b6, memberNames_0X7fc7ef02dca927f447c5bfce26e4219a[1], namespaceX50c76524d6b84315a4f7c42da778c458);
            System.String return_0X225d494fb64ceee1a30b0deac8ea54ec = Cast_0X34617b5fbf393cc983fa86b296c2a91d.Description;
            context.WriteString(ctxX95dac0530d4f47d69821c60eccd384fa, return_0X225d494fb64ceee1a30b0deac8ea54ec, memberNames_0X7fc7ef02dca927f447c5bfce26e4219a[2], namespaceX50c76524d6b84315a4f7c42da778c458);
            System.String return_0Xdd1b3f2a72d34cac90deea7a370f0dd5 = Cast_0X34617b5fbf393cc983fa86b296c2a91d.EndTime;
            context.WriteString(ctxX95dac0530d4f47d69821c60eccd384fa, return_0Xdd1b3f2a72d34cac90deea7a370f0dd5, memberNames_0X7fc7ef02dca927f447c5bfce26e4219a[3], namespaceX50c76524d6b84315a4f7c42da778c458);
            System.String return_0Xbee55cb9aa7306629ec50b02d78bc99c = Cast_0X34617b5fbf393cc983fa86b296c2a91d.Name;
            context.WriteString(ctxX95dac0530d4f47d69821c60eccd384fa, return_0Xbee55cb9aa7306629ec50b02d78bc99c, memberNames_0X7fc7ef02dca927f447c5bfce26e4219a[4], namespaceX50c76524d6b84315a4f7c42da778c458);
            // NrOfHoles at index 5 and ProductId at index 6 are written the same way as Cost.
            System.Int32 return_0Xf598424b4e6acefda2088b084abb58f4 = Cast_0X34617b5fbf393cc983fa86b296c2a91d.NrOfHoles;
            ctxX95dac0530d4f47d69821c60eccd384fa.WriteInt(return_0Xf598424b4e6acefda2088b084abb58f4, memberNames_0X7fc7ef02dca927f447c5bfce26e4219a[5], namespaceX50c76524d6b84315a4f7c42da778c458);
            System.Int32 return_0X46aa7be1da5ab6b6d5af4ff60d574bfa = Cast_0X34617b5fbf393cc983fa86b296c2a91d.ProductId;
            ctxX95dac0530d4f47d69821c60eccd384fa.WriteInt(return_0X46aa7be1da5ab6b6d5af4ff60d574bfa, memberNames_0X7fc7ef02dca927f447c5bfce26e4219a[6], namespaceX50c76524d6b84315a4f7c42da778c458);
            System.String return_0X3fba95c0736e7fb69a88253aefbfb265 = Cast_0X34617b5fbf393cc983fa86b296c2a91d.StartTime;
            // StartTime comes last because the members go out in name order, which puts it at
            // index 7 even though it is read before EndTime in a time range.
            context.WriteString(ctxX95dac0530d4f47d69821c60eccd384fa, return_0X3fba95c0736e7fb69a88253aefbfb265, memberNames_0X7fc7ef02dca927f447c5bfce26e4219a[7], namespaceX50c76524d6b84315a4f7c42da778c458);
        }
    }
}
