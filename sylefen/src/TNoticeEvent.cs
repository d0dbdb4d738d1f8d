/*
 * Defines a protobuf-net message of five string fields for a notice: an id, link and image URL
 * strings, a button label and a package ID. Each field starts as string.Empty, which is also its
 * DefaultValue, so unset fields are skipped when writing. A field absent from the input reads back
 * as empty rather than null. Properties store whatever they are given, with no parsing or checking
 * of the strings.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"TNoticeEvent")]
    [Serializable]
    public class TNoticeEvent : IExtensible
    {
        /// <summary>
        /// A null assigned here is kept as null. Only the initializer ensures an empty string on
        /// new or freshly decoded instances.
        /// </summary>
        private string _id = string.Empty;

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Strings are written as a length prefix followed by UTF-8 bytes. A 20-character ASCII URL
        /// takes one key byte, one length byte and 20 data bytes.
        /// </summary>
        private string _linkURL = string.Empty;

        [ProtoMember(2, IsRequired = false, Name = @"linkURL", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string linkURL
        {
            get
            {
                return _linkURL;
            }
            set
            {
                _linkURL = value;
            }
        }

        private string _imageURL = string.Empty;

        [ProtoMember(3, IsRequired = false, Name = @"imageURL", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string imageURL
        {
            get
            {
                return _imageURL;
            }
            set
            {
                _imageURL = value;
            }
        }

        private string _buttonLabel = string.Empty;

        [ProtoMember(4, IsRequired = false, Name = @"buttonLabel", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string buttonLabel
        {
            get
            {
                return _buttonLabel;
            }
            set
            {
                _buttonLabel = value;
            }
        }

        private string _packageID = string.Empty;

        [ProtoMember(5, IsRequired = false, Name = @"packageID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string packageID
        {
            get
            {
                return _packageID;
            }
            set
            {
                _packageID = value;
            }
        }

        /// <summary>
        /// Keeps fields with unknown numbers, such as tags above 5, so they are written back out
        /// unchanged.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
