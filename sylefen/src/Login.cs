/*
 * Defines the protobuf-net message for a login request. It has twenty numbered fields: userID,
 * password and clientVersion are marked required, and the rest are optional with a declared
 * default. Each property only reads or writes its backing field, so the class holds no logic;
 * protobuf-net uses the ProtoMember numbers, names and formats to map fields to and from the wire.
 * Optional members whose value equals their DefaultValue are left out of the output, and a field
 * missing from the input keeps its initializer value. The nested options message goes through
 * TGameOptions, and fields this contract does not declare are kept in an extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
    [ProtoContract(Name = @"Login")]
    [Serializable]
    public class Login : IExtensible
    {
        /// <summary>
        /// Tag 1 is marked IsRequired, so protobuf-net writes it even when it holds its default.
        /// There is no initializer, so a new Login starts with null here.
        /// </summary>
        private string _userID;

        [ProtoMember(1, IsRequired = true, Name = @"userID", DataFormat = DataFormat.Default)]
        public string userID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        private string _password;

        [ProtoMember(2, IsRequired = true, Name = @"password", DataFormat = DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// TwosComplement encodes the int as a plain varint. A small positive value such as 300
        /// takes two bytes, while any negative value takes ten because it is sign-extended to 64
        /// bits.
        /// </summary>
        private int _clientVersion;

        [ProtoMember(3, IsRequired = true, Name = @"clientVersion", DataFormat = DataFormat.TwosComplement)]
        public int clientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        /// <summary>
        /// Starts as string.Empty to match the DefaultValue below. An instance that never sets it
        /// and a message without tag 4 both read as empty, and an empty value writes nothing.
        /// </summary>
        private string _deviceID = string.Empty;

        [ProtoMember(4, IsRequired = false, Name = @"deviceID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string deviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }

        /// <summary>
        /// Readonly and created up front, so the getter never returns null. With no setter to call,
        /// protobuf-net adds each decoded string to this same list in order, keeping duplicates.
        /// </summary>
        private readonly List<string> _cheats = new List<string>();

        /// <summary>
        /// Repeated strings are never packed, so an empty list writes no bytes and a two-element
        /// list writes tag 5 twice.
        /// </summary>
        [ProtoMember(5, Name = @"cheats", DataFormat = DataFormat.Default)]
        public List<string> cheats
        {
            get { return _cheats; }
        }

        private int _clientOS;

        [ProtoMember(6, IsRequired = false, Name = @"clientOS", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int clientOS
        {
            get { return _clientOS; }
            set { _clientOS = value; }
        }

        private bool _loginByInvite;

        [ProtoMember(7, IsRequired = false, Name = @"loginByInvite", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool loginByInvite
        {
            get { return _loginByInvite; }
            set { _loginByInvite = value; }
        }

        private string _xigncodeCookie = string.Empty;

        [ProtoMember(8, IsRequired = false, Name = @"xigncodeCookie", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string xigncodeCookie
        {
            get { return _xigncodeCookie; }
            set { _xigncodeCookie = value; }
        }

        private bool _registerLadderID;

        [ProtoMember(9, IsRequired = false, Name = @"registerLadderID", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool registerLadderID
        {
            get { return _registerLadderID; }
            set { _registerLadderID = value; }
        }

        private int _accountType;

        [ProtoMember(10, IsRequired = false, Name = @"accountType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int accountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        private int _patchVersion;

        [ProtoMember(11, IsRequired = false, Name = @"patchVersion", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int patchVersion
        {
            get { return _patchVersion; }
            set { _patchVersion = value; }
        }

        /// <summary>
        /// Null by default, and with DefaultValue(null) a null reference is not written. A set
        /// instance is written under tag 12 as a length-delimited nested TGameOptions message.
        /// </summary>
        private TGameOptions _options = null;

        [ProtoMember(12, IsRequired = false, Name = @"options", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public TGameOptions options
        {
            get { return _options; }
            set { _options = value; }
        }

        private string _email = string.Empty;

        [ProtoMember(13, IsRequired = false, Name = @"email", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        /// <summary>
        /// The explicit = 0 equals the int default, so it behaves the same as the fields without an
        /// initializer.
        /// </summary>
        private int _loginServerStep = 0;

        [ProtoMember(14, IsRequired = false, Name = @"loginServerStep", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int loginServerStep
        {
            get { return _loginServerStep; }
            set { _loginServerStep = value; }
        }

        private int _loginServerID = 0;

        [ProtoMember(15, IsRequired = false, Name = @"loginServerID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int loginServerID
        {
            get { return _loginServerID; }
            set { _loginServerID = value; }
        }

        private string _loginAuthenToken = string.Empty;

        [ProtoMember(16, IsRequired = false, Name = @"loginAuthenToken", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string loginAuthenToken
        {
            get { return _loginAuthenToken; }
            set { _loginAuthenToken = value; }
        }

        private bool _changeChannel;

        [ProtoMember(17, IsRequired = false, Name = @"changeChannel", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool changeChannel
        {
            get { return _changeChannel; }
            set { _changeChannel = value; }
        }

        private bool _please;

        [ProtoMember(18, IsRequired = false, Name = @"please", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool please
        {
            get { return _please; }
            set { _please = value; }
        }

        private string _area = string.Empty;

        [ProtoMember(19, IsRequired = false, Name = @"area", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string area
        {
            get { return _area; }
            set { _area = value; }
        }

        private int _OSVersion = 0;

        [ProtoMember(20, IsRequired = false, Name = @"OSVersion", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int OSVersion
        {
            get { return _OSVersion; }
            set { _OSVersion = value; }
        }

        /// <summary>
        /// Holds the data of any field whose number this contract does not declare, so it survives
        /// a read-then-write round trip. It stays null until protobuf-net asks for it with
        /// createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation, reachable only through IExtensible. The Extensible
        /// helper creates the extension object on demand and stores it back through the ref
        /// argument, so later calls reuse it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
