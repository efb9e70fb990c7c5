/*
 * Builds one Price from the child elements of its XML element and returns it boxed as object. The
 * instance is created without a constructor and registered with the read context before any member
 * is read. Each child element is matched to a member index by the context, and a switch decodes it
 * into that member. Int members reject nil, reference and id markers. String members accept nil,
 * an inline value or a reference to a string read earlier. Members with no element keep their zero
 * or null default.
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
    public static class Type39
    {
        /// <summary>
        /// memberNames and memberNamespaces are indexed like the switch below, so their order must
        /// be Cost, DayOfWeek, Description, EndTime, Name, NrOfHoles, ProductId, StartTime.
        /// </summary>
        public static object ReadPriceFromXml(System.Runtime.Serialization.XmlReaderDelegator ctxXc173ddc4b3f44f169c63c2a6b60c70af, System.Runtime.Serialization.XmlObjectSerializerReadContext context, System.Xml.XmlDictionaryString[] memberNames, System.Xml.XmlDictionaryString[] memberNamespaces)
        {
            // No constructor runs, so any initial values a constructor would set are absent and
            // missing members stay 0 or null.
            FlexiTouchLibrary.se.ralnoren.www.Price var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f = (FlexiTouchLibrary.se.ralnoren.www.Price)System.Runtime.Serialization.XmlFormatReaderGenerator.UnsafeGetUninitializedObject(typeof(FlexiTouchLibrary.se.ralnoren.www.Price));
            // Registering the object before reading its members lets later reference ids in the
            // same document be matched to this instance.
            context.AddNewObject(var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f);
            // Eight items are charged to the context's tally up front, one per member, whether or
            // not each member appears.
            context.IncrementItemCount(8);
            // Holds the index of the last matched member, -1 before the first; it is handed to
            // GetMemberIndex on every pass so the lookup continues from the previous member.
            int memberIndex_0 = -1;
            // Each pass advances to the next child element, and the loop ends when this Price
            // element has no more children.
            while (System.Runtime.Serialization.XmlObjectSerializerReadContext.MoveToNextElement(ctxXc173ddc4b3f44f169c63c2a6b60c70af))
            {
                // The context maps the current element to a member index from 0 to 7; the writer
                // in Type40 emits members under the same indexes.
                switch (context.GetMemberIndex(ctxXc173ddc4b3f44f169c63c2a6b60c70af, memberNames, memberNamespaces, memberIndex_0, null))
                {
                    case 0:
                        {
                            // ReadAttributes takes in the attributes of the member element, which
                            // ReadIfNullOrRef and GetObjectId then inspect.
                            context.ReadAttributes(ctxXc173ddc4b3f44f169c63c2a6b60c70af);
                            int property_0X4557baab61ed3d428c56eb4ab833f28e;
                            // The returned string picks the path: null means the element is marked
                            // nil, a non-empty string is a reference id, and an empty string means
                            // the value is inline.
                            string text_0X42af1775cede2cb6f2adde7c2e54ecbb = context.ReadIfNullOrRef(ctxXc173ddc4b3f44f169c63c2a6b60c70af, typeof(System.Int32), true);
                            // Cost is an int, so a nil element throws instead of leaving 0.
                            if (text_0X42af1775cede2cb6f2adde7c2e54ecbb == null)
                                throw new SerializationException("ValueType 'System.Int32' cannot be null.");
                            else if (text_0X42af1775cede2cb6f2adde7c2e54ecbb.Length != 0)
                                throw new SerializationException("ValueType 'System.Int32' cannot have ref to another object.");
                            else
                            {
                                // A value type may not carry an id either, so an id on the Cost
                                // element also throws before the content is parsed.
                                text_0X42af1775cede2cb6f2adde7c2e54ecbb = context.GetObjectId();
                                if (text_0X42af1775cede2cb6f2adde7c2e54ecbb.Length != 0)
                                    throw new SerializationException("ValueType 'System.Int32' cannot have id.");
                                else
                                    property_0X4557baab61ed3d428c56eb4ab833f28e = ctxXc173ddc4b3f44f169c63c2a6b60c70af.ReadElementContentAsInt();
                            }
                            var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f.Cost = property_0X4557baab61ed3d428c56eb4ab833f28e;
                            // Recording 0 tells the next lookup that Cost was the last member
                            // matched.
                            memberIndex_0 = 0;
                        }
                        break;
                    case 1:
                        {
                            context.ReadAttributes(ctxXc173ddc4b3f44f169c63c2a6b60c70af);
                            string property_0X05f14eb5f6229c0ee20995f691c00aa8;
                            // String members allow all three cases, so none of them throws here.
                            string objectId_1 = context.ReadIfNullOrRef(ctxXc173ddc4b3f44f169c63c2a6b60c70af, typeof(System.String), true);
                            // A nil element sets DayOfWeek to null rather than an empty string.
                            if (objectId_1 == null)
                                property_0X05f14eb5f6229c0ee20995f691c00aa8 = null;
                            else if (objectId_1.Length == 0)
                            {
                                // The id is read before the content so that the string can be
                                // registered under it just below.
                                objectId_1 = context.GetObjectId();
                                property_0X05f14eb5f6229c0ee20995f691c00aa8 = ctxXc173ddc4b3f44f169c63c2a6b60c70af.ReadElementContentAsString();
                                // Registering the inline string lets a later element that refers
                                // to this id get the same instance.
                                context.AddNewObject(property_0X05f14eb5f6229c0ee20995f691c00aa8);
                            }
                            else
                            {
                                // A reference id resolves to a string registered earlier in the
                                // same document; the member name and namespace are passed along
                                // with the type.
                                property_0X05f14eb5f6229c0ee20995f691c00aa8 = (string)(context.GetExistingObject(objectId_1, typeof(System.String), "DayOfWeek", @"http://schemas.datacontract.org/2004/07/RalnorenLibrary.Prices"));
                            }
                            var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f.DayOfWeek = property_0X05f14eb5f6229c0ee20995f691c00aa8;
                            memberIndex_0 = 1;
                        }
                        break;
                    case 2:
                        {
                            context.ReadAttributes(ctxXc173ddc4b3f44f169c63c2a6b60c70af);
                            string property_0X61948d1271fb8e70f626af6100410b8c;
                            // Description uses the same nil, inline and reference handling as
                            // DayOfWeek.
                            string objectId_0 = context.ReadIfNullOrRef(ctxXc173ddc4b3f44f169c63c2a6b60c70af, typeof(System.String), true);
                            if (objectId_0 == null)
                                property_0X61948d1271fb8e70f626af6100410b8c = null;
                            else if (objectId_0.Length == 0)
                            {
                                objectId_0 = context.GetObjectId();
                                property_0X61948d1271fb8e70f626af6100410b8c = ctxXc173ddc4b3f44f169c63c2a6b60c70af.ReadElementContentAsString();
                                context.AddNewObject(property_0X61948d1271fb8e70f626af6100410b8c);
                            }
                            else
                            {
                                property_0X61948d1271fb8e70f626af6100410b8c = (string)(context.GetExistingObject(objectId_0, typeof(System.String), "Description", @"http://schemas.datacontract.org/2004/07/RalnorenLibrary.Prices"));
                            }
                            var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f.Description = property_0X61948d1271fb8e70f626af6100410b8c;
                            memberIndex_0 = 2;
                        }
                        break;
                    case 3:
                        {
                            context.ReadAttributes(ctxXc173ddc4b3f44f169c63c2a6b60c70af);
                            string property_0X8f1f7a6328c3709c7eaf24e269988c26;
                            // EndTime follows the same three-way string handling, with the time
                            // kept as text.
                            string objectId_2 = context.ReadIfNullOrRef(ctxXc173ddc4b3f44f169c63c2a6b60c70af, typeof(System.String), true);
                            if (objectId_2 == null)
                                property_0X8f1f7a6328c3709c7eaf24e269988c26 = null;
                            else if (objectId_2.Length == 0)
                            {
                                objectId_2 = context.GetObjectId();
                                property_0X8f1f7a6328c3709c7eaf24e269988c26 = ctxXc173ddc4b3f44f169c63c2a6b60c70af.ReadElementContentAsString();
                                context.AddNewObject(property_0X8f1f7a6328c3709c7eaf24e269988c26);
                            }
                            else
                            {
                                property_0X8f1f7a6328c3709c7eaf24e269988c26 = (string)(context.GetExistingObject(objectId_2, typeof(System.String), "EndTime", @"http://schemas.datacontract.org/2004/07/RalnorenLibrary.Prices"));
                            }
                            var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f.EndTime = property_0X8f1f7a6328c3709c7eaf24e269988c26;
                            memberIndex_0 = 3;
                        }
                        break;
                    case 4:
                        {
                            context.ReadAttributes(ctxXc173ddc4b3f44f169c63c2a6b60c70af);
                            string property_0Xab046722542c8d70fe7dcece301714b3;
                            // Name follows the same three-way string handling.
                            string objectId_1 = context.ReadIfNullOrRef(ctxXc173ddc4b3f44f169c63c2a6b60c70af, typeof(System.String), true);
                            if (objectId_1 == null)
                                property_0Xab046722542c8d70fe7dcece301714b3 = null;
                            else if (objectId_1.Length == 0)
                            {
                                objectId_1 = context.GetObjectId();
                                property_0Xab046722542c8d70fe7dcece301714b3 = ctxXc173ddc4b3f44f169c63c2a6b60c70af.ReadElementContentAsString();
                                context.AddNewObject(property_0Xab046722542c8d70fe7dcece301714b3);
                            }
                            else
                            {
                                property_0Xab046722542c8d70fe7dcece301714b3 = (string)(context.GetExistingObject(objectId_1, typeof(System.String), "Name", @"http://schemas.datacontract.org/2004/07/RalnorenLibrary.Prices"));
                            }
                            var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f.Name = property_0Xab046722542c8d70fe7dcece301714b3;
                            memberIndex_0 = 4;
                        }
                        break;
                    case 5:
                        {
                            context.ReadAttributes(ctxXc173ddc4b3f44f169c63c2a6b60c70af);
                            int property_0X9071a2b4bc9c9654caef9a9be85e5e0b;
                            // NrOfHoles is an int, so nil, reference and id markers each throw as
                            // they do for Cost.
                            string text_0X229638be9bdb39c4828475edaf1c788c = context.ReadIfNullOrRef(ctxXc173ddc4b3f44f169c63c2a6b60c70af, typeof(System.Int32), true);
                            if (text_0X229638be9bdb39c4828475edaf1c788c == null)
                                throw new SerializationException("ValueType 'System.Int32' cannot be null.");
                            else if (text_0X229638be9bdb39c4828475edaf1c788c.Length != 0)
                                throw new SerializationException("ValueType 'System.Int32' cannot have ref to another object.");
                            else
                            {
                                text_0X229638be9bdb39c4828475edaf1c788c = context.GetObjectId();
                                if (text_0X229638be9bdb39c4828475edaf1c788c.Length != 0)
                                    throw new SerializationException("ValueType 'System.Int32' cannot have id.");
                                else
                                    property_0X9071a2b4bc9c9654caef9a9be85e5e0b = ctxXc173ddc4b3f44f169c63c2a6b60c70af.ReadElementContentAsInt();
                            }
                            var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f.NrOfHoles = property_0X9071a2b4bc9c9654caef9a9be85e5e0b;
                            memberIndex_0 = 5;
                        }
                        break;
                    case 6:
                        {
                            context.ReadAttributes(ctxXc173ddc4b3f44f169c63c2a6b60c70af);
                            int property_0Xde9b7196856d6f58b8f0593c280f59ff;
                            // ProductId follows the same strict int rules as Cost and NrOfHoles.
                            string text_0X3cf96333e4ce850dae7b82f33d9b215f = context.ReadIfNullOrRef(ctxXc173ddc4b3f44f169c63c2a6b60c70af, typeof(System.Int32), true);
                            if (text_0X3cf96333e4ce850dae7b82f33d9b215f == null)
                                throw new SerializationException("ValueType 'System.Int32' cannot be null.");
                            else if (text_0X3cf96333e4ce850dae7b82f33d9b215f.Length != 0)
                                throw new SerializationException("ValueType 'System.Int32' cannot have ref to another object.");
                            else
                            {
                                text_0X3cf96333e4ce850dae7b82f33d9b215f = context.GetObjectId();
                                if (text_0X3cf96333e4ce850dae7b82f33d9b215f.Length != 0)
                                    throw new SerializationException("ValueType 'System.Int32' cannot have id.");
                                else
                                    property_0Xde9b7196856d6f58b8f0593c280f59ff = ctxXc173ddc4b3f44f169c63c2a6b60c70af.ReadElementContentAsInt();
                            }
                            var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f.ProductId = property_0Xde9b7196856d6f58b8f0593c280f59ff;
                            memberIndex_0 = 6;
                        }
                        break;
                    case 7:
                        {
                            context.ReadAttributes(ctxXc173ddc4b3f44f169c63c2a6b60c70af);
                            string property_0X5a92c6d68f6099d07b8fb5cdc422a2ad;
                            // StartTime, the last index, follows the same three-way string
                            // handling as the other text members.
                            string objectId_0 = context.ReadIfNullOrRef(ctxXc173ddc4b3f44f169c63c2a6b60c70af, typeof(System.String), true);
                            if (objectId_0 == null)
                                property_0X5a92c6d68f6099d07b8fb5cdc422a2ad = null;
                            else if (objectId_0.Length == 0)
                            {
                                objectId_0 = context.GetObjectId();
                                property_0X5a92c6d68f6099d07b8fb5cdc422a2ad = ctxXc173ddc4b3f44f169c63c2a6b60c70af.ReadElementContentAsString();
                                context.AddNewObject(property_0X5a92c6d68f6099d07b8fb5cdc422a2ad);
                            }
                            else
                            {
                                property_0X5a92c6d68f6099d07b8fb5cdc422a2ad = (string)(context.GetExistingObject(objectId_0, typeof(System.String), "StartTime", @"http://schemas.datacontract.org/2004/07/RalnorenLibrary.Prices"));
                            }
                            var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f.StartTime = property_0X5a92c6d68f6099d07b8fb5cdc422a2ad;
                            memberIndex_0 = 7;
                        }
                        break;
                }
            }
            // If the element had no children the loop never ran, and the result is a Price with
            // every member at its default.
            return var_unboxedObject_0X5b68413dff332e78f7b022704d790e3f;
        }
    }
}
