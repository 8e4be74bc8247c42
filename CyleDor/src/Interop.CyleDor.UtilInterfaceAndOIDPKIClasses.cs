/*
 * Turns off warning CS1591 (missing XML documentation) for the rest of the file. The file then
 * declares COM interop types bound by Guid: a utility interface for licensing, logging, archives,
 * string conversion, service requests, wizards, CRL updates and e-mail; a web-service profile
 * interface; enums whose int values cross unchanged; and wrapper classes for PKCS#7 messages, LDAP
 * settings, OIDs, OID parameters, PKI requests and PKI profiles. Each class is a ComImport class
 * with ClassInterfaceType.None, so constructing it with new creates the native object through the
 * class Guid, and each extern member forwards to the native method with the same DispId. Object
 * parameters cross as VARIANTs and bools as VARIANT_BOOLs.
 */
#pragma warning disable 1591

namespace CyleDor
{
    using System.Runtime.InteropServices;

    [ComImportAttribute()]
    [GuidAttribute("59CA6069-7424-4496-880E-BE81D8003E5A")]
    [TypeLibTypeAttribute(((short)(4288)))]
    public interface IUtil
    {
        
        /// <summary>
        /// The bool result comes back from a VARIANT_BOOL, and lFlags is sent as 0 when omitted.
        /// </summary>
        [DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckLicense([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSerialNo, [InAttribute()] int lFlags = 0);
        
        /// <summary>
        /// When every argument is omitted, the call sends an empty pattern, LOG_LEVEL_WARN (2),
        /// 10485760 (10 × 1024 × 1024), the name "*" and a boxed int 0 that travels as a VT_I4
        /// VARIANT. The VARIANT it returns has the same marshaled form as the vtLoggerID argument
        /// that ShutdownLogger and GetLoggerStatements take.
        /// </summary>
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object StartupLogger([Optional()] [DefaultParameterValue("")] [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrPattern, [Optional()] [DefaultParameterValue(CyleDor.LOG_LEVEL.LOG_LEVEL_WARN)] [InAttribute()] CyleDor.LOG_LEVEL lLogLevel, [Optional()] [DefaultParameterValue(10485760)] [InAttribute()] int lMaxSize, [Optional()] [DefaultParameterValue("*")] [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrLoggerName, [Optional()] [DefaultParameterValue(0)] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtExistingLoggerID);
        
        /// <summary>
        /// The argument is passed as a VARIANT, so its runtime type must be one the native side
        /// accepts.
        /// </summary>
        [DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShutdownLogger([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtLoggerID);
        
        /// <summary>
        /// An omitted bstrDestFilename is sent as an empty string, and the statements come back as
        /// a BSTR either way.
        /// </summary>
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLoggerStatements([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtLoggerID, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDestFilename = "");
        
        [DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RunCreateRequestWizard([InAttribute()] int lRequestType);
        
        /// <summary>
        /// varInputFiles travels as a VARIANT, so whatever collection is passed must be convertible
        /// to one. The compression level defaults to -1, and bArcFTree is an int sent as a 32-bit
        /// integer, not a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Archive([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrArchiveFilename, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varInputFiles, [InAttribute()] int lCompressionLevel = -1, [InAttribute()] int bArcFTree = 0);
        
        /// <summary>
        /// bSaveTree is a bool with no default, so every call must supply it, and it crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Extract([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrArchiveFilename, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrOutputPath, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varFilenames, [InAttribute()] bool bSaveTree);
        
        /// <summary>
        /// When C# code omits vtAdditionalInfo, which is Optional with no default, it passes
        /// Type.Missing, and the native side receives a VT_ERROR VARIANT holding
        /// DISP_E_PARAMNOTFOUND.
        /// </summary>
        [DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConvertString([InAttribute()] CyleDor.FORMAT fSrcFormat, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSource, [InAttribute()] CyleDor.FORMAT fDestFormat, [Optional()] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtAdditionalInfo);
        
        /// <summary>
        /// An omitted vtWipeLevel is sent as a missing-parameter VARIANT in the same way as
        /// ConvertString's vtAdditionalInfo.
        /// </summary>
        [DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WipeFile([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFilename, [Optional()] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtWipeLevel);
        
        /// <summary>
        /// The profile crosses as an interface pointer typed IServiceProfile, so an
        /// IWebServiceProfile, which derives from it, can be passed. Both formats default to
        /// UNICODE_STRING_TYPE, the source data defaults to an empty string, and the result is a
        /// VARIANT.
        /// </summary>
        [DispIdAttribute(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object SendRequest([InAttribute()] [MarshalAs(UnmanagedType.Interface)] CyleDor.IServiceProfile pIProfile, [Optional()] [DefaultParameterValue("")] [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSrcData, [Optional()] [DefaultParameterValue(CyleDor.FORMAT.UNICODE_STRING_TYPE)] [InAttribute()] CyleDor.FORMAT fSrcFormat, [Optional()] [DefaultParameterValue(CyleDor.FORMAT.UNICODE_STRING_TYPE)] [InAttribute()] CyleDor.FORMAT fDestFormat, [Optional()] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varAdditionalInfo);
        
        /// <summary>
        /// The CTL comes back as an interface pointer wrapped in a new runtime-callable wrapper.
        /// </summary>
        [DispIdAttribute(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CyleDor.CTL RunCreateCTLWizard([Optional()] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtTemplate);
        
        [DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RunConnectAetpTokenWizard([Optional()] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtData);
        
        [DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RunSupportETPUserWizard([Optional()] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtData);
        
        /// <summary>
        /// vtProfile has an explicit default of 0, so omitting it sends a VT_I4 zero rather than
        /// the missing-parameter VARIANT that ConvertString sends.
        /// </summary>
        [DispIdAttribute(16)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object UpdateCrlByCert([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtCert, [Optional()] [DefaultParameterValue(0)] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtProfile, [InAttribute()] int lFlags = 0);
        
        /// <summary>
        /// This has the same defaults as UpdateCrlByCert; only the first argument changes, from a
        /// certificate VARIANT to a URL string.
        /// </summary>
        [DispIdAttribute(17)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object UpdateCrlByUrl([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrUrl, [Optional()] [DefaultParameterValue(0)] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtProfile, [InAttribute()] int lFlags = 0);
        
        /// <summary>
        /// All three strings cross as BSTRs, and vtAdditionalInfo behaves like ConvertString's when
        /// omitted.
        /// </summary>
        [DispIdAttribute(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string RecodeString([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrInputCharset, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSource, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrOutputCharset, [Optional()] [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vtAdditionalInfo);
        
        /// <summary>
        /// The file list comes back as a VARIANT, so callers must check its runtime type before
        /// casting.
        /// </summary>
        [DispIdAttribute(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetArchiveFiles([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrArchiveFilename);
        
        /// <summary>
        /// The result enum crosses as its int value.
        /// </summary>
        [DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CyleDor.SEND_EMAIL_RESULT SendFilesToEmail([InAttribute()] [MarshalAs(UnmanagedType.Interface)] CyleDor.EmailInfo pIEmailInfo);
    }

    /// <summary>
    /// Levels rise from 0 to 5 with no gaps, and StartupLogger uses LOG_LEVEL_WARN (2) when no
    /// level is given.
    /// </summary>
    [Guid("678D75E5-E0CA-43DF-BDDA-76EB504B8CE0")]
    public enum LOG_LEVEL
    {
        LOG_LEVEL_DISABLED = 0,
        
        LOG_LEVEL_ERROR = 1,
        
        LOG_LEVEL_WARN = 2,
        
        LOG_LEVEL_INFO = 3,
        
        LOG_LEVEL_DEBUG = 4,
        
        LOG_LEVEL_TRACE = 5,
    }

    /// <summary>
    /// The base is IServiceProfile, so an object of this type can be passed where IUtil.SendRequest
    /// expects a profile.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6CD7A8DC-3F42-4766-AB32-1D97766863FF")]
    [TypeLibTypeAttribute(((short)(4288)))]
    public interface IWebServiceProfile : CyleDor.IServiceProfile
    {
        
        /// <summary>
        /// Display is the only member declared directly on this interface, and it is reached
        /// late-bound through DispId 13.
        /// </summary>
        [DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Display();
    }

    /// <summary>
    /// KEY_SPEC_KEYEXCHANGE_AND_SIGNATURE (3) equals the bitwise OR of the other two values, 1 | 2,
    /// although the enum has no Flags attribute.
    /// </summary>
    [Guid("57031E7E-DA11-4206-A712-28E7979E9020")]
    public enum KEY_SPEC
    {
        KEY_SPEC_AT_KEYEXCHANGE = 1,
        
        KEY_SPEC_AT_SIGNATURE = 2,
        
        KEY_SPEC_KEYEXCHANGE_AND_SIGNATURE = 3,
    }

    /// <summary>
    /// The ComSourceInterfaces string lists event source interfaces separated by NUL characters and
    /// ends with a double NUL. TypeLibType 2 is TypeLibTypeFlags.FCanCreate.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("CyleDor._IPKCS7MessageEvents\0\0")]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("B263CF8C-16FD-4A2C-B843-4A916035FDDD")]
    public class PKCS7MessageClass : CyleDor.IPKCS7Message, CyleDor.PKCS7Message, CyleDor._IPKCS7MessageEvents_Event
    {
        /// <summary>
        /// Profile can be read and replaced, and it is marshaled as a COM interface pointer.
        /// </summary>
        public virtual extern CyleDor.Profile Profile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Signatures returns the ISignatures collection, which gives a Count, indexed Signature
        /// access and an Export to a string.
        /// </summary>
        public virtual extern CyleDor.ISignatures Signatures { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
        public virtual extern CyleDor.Certificates Signers { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Adding or removing a handler on any of these events goes through the
        /// _IPKCS7MessageEvents_Event interface the class implements, which hooks the handler to
        /// the source interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event _IPKCS7MessageEvents_OnEncryptEventHandler OnEncrypt;
        public virtual extern event _IPKCS7MessageEvents_OnDecryptEventHandler OnDecrypt;
        public virtual extern event _IPKCS7MessageEvents_OnLoadEventHandler OnLoad;
        public virtual extern event _IPKCS7MessageEvents_OnGetSignaturesEventHandler OnGetSignatures;
        public virtual extern event _IPKCS7MessageEvents_OnSaveEventHandler OnSave;
        public virtual extern event _IPKCS7MessageEvents_OnSignEventHandler OnSign;
        public virtual extern event _IPKCS7MessageEvents_OnGetSignersEventHandler OnGetSigners;
        public virtual extern event _IPKCS7MessageEvents_OnWipeSourceEventHandler OnWipeSource;
        
        /// <summary>
        /// The detached source URI defaults to an empty string, and the bool result is converted
        /// from a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Load([InAttribute()] CyleDor.DATA_TYPE dtType, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSourceURI, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDetachedSourceURI = "");
        
        /// <summary>
        /// Save takes the data type, output format and destination in that order, with no defaults.
        /// </summary>
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([InAttribute()] CyleDor.DATA_TYPE dtType, [InAttribute()] CyleDor.FORMAT fFormat, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDestURI);
        
        [DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Display();
        
        /// <summary>
        /// Import takes the same argument shape as Load, except that its second argument is named
        /// bstrSource rather than bstrSourceURI.
        /// </summary>
        [DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Import([InAttribute()] CyleDor.DATA_TYPE dtType, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSource, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDetachedSourceURI = "");
        
        /// <summary>
        /// The exported data comes back as a BSTR in the requested format.
        /// </summary>
        [DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Export([InAttribute()] CyleDor.DATA_TYPE dtType, [InAttribute()] CyleDor.FORMAT fFormat);
        
        [DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Sign();
        
        /// <summary>
        /// Cosign takes an int index, and the native side decides what it refers to.
        /// </summary>
        [DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cosign([InAttribute()] int lIndex);
        
        [DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Encrypt();
        
        /// <summary>
        /// The result is a VARIANT, so its runtime type is set by the native side and must be
        /// checked before casting.
        /// </summary>
        [DispIdAttribute(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Decrypt();
        
        /// <summary>
        /// vbSourceIsURI is sent as true when omitted.
        /// </summary>
        [DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetContentOID([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSource, [InAttribute()] bool vbSourceIsURI = true);
        
        /// <summary>
        /// JoinSignature and SplitSignature take no arguments, so they work only on state already
        /// held by the native object.
        /// </summary>
        [DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void JoinSignature();
        
        [DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SplitSignature();
    }

    /// <summary>
    /// This wrapper adds one member; everything else comes from the ILdapInfo and LdapInfo
    /// interfaces it implements.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("EEAC865E-431D-4694-995B-FA10050F9781")]
    public class LdapInfoClass : CyleDor.ILdapInfo, CyleDor.LdapInfo
    {
        
        [DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DisplayLDAPSettingsDlg();
    }

    [Guid("E8287AEE-B38A-4CB6-87D5-3AD5D490AC86")]
    public enum MESSAGE_TYPE
    {
        MESSAGE_TYPE_UNKNOWN = 0,
        
        MESSAGE_TYPE_PKCS7 = 1,
        
        MESSAGE_TYPE_FTA = 2,
    }

    /// <summary>
    /// UNKNOWN is -1, and no member has the value 5, so a cast from 5 produces an unnamed value.
    /// </summary>
    [Guid("939EDFBD-77AF-4BE1-BDB1-1896D376838A")]
    public enum MATCH_CRITERIA
    {
        MATCH_CRITERIA_UNKNOWN = -1,
        
        MATCH_CRITERIA_ANY = 0,
        
        MATCH_CRITERIA_EQUAL = 1,
        
        MATCH_CRITERIA_BEGIN = 2,
        
        MATCH_CRITERIA_SUBSTR = 3,
        
        MATCH_CRITERIA_END = 4,
        
        MATCH_CRITERIA_LESS = 6,
        
        MATCH_CRITERIA_LESS_OR_EQUAL = 7,
        
        MATCH_CRITERIA_GREATER = 8,
        
        MATCH_CRITERIA_GREATER_OR_EQUAL = 9,
        
        MATCH_CRITERIA_BETWEEN = 10,
    }

    /// <summary>
    /// This wrapper declares only Display, with DispId 3.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("FCA340E7-6EAF-48FF-95F6-35320B653BEA")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class OIDClass : CyleDor.IOID, CyleDor.OID
    {
        
        [DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Display();
    }

    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("6DD497E3-9D56-46ED-B687-9306A1E89D80")]
    public class OIDParamsClass : CyleDor.IOIDParams, CyleDor.OIDParams
    {
        
        /// <summary>
        /// The new parameter crosses as an interface pointer.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([InAttribute()] [MarshalAs(UnmanagedType.Interface)] CyleDor.OIDParam pNewOIDParam);
        
        /// <summary>
        /// The index is a VARIANT here, unlike OIDsClass.Remove, which takes a plain int.
        /// </summary>
        [DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varIndex);
    }

    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(2)))]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("480B8627-7955-430B-B8E0-5B016B04A9A9")]
    public class OIDsClass : CyleDor.IOIDs, CyleDor.OIDs
    {
        
        /// <summary>
        /// vbReplaceExistingItem is sent as true when omitted.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([InAttribute()] [MarshalAs(UnmanagedType.Interface)] CyleDor.OID pNewOID, [InAttribute()] bool vbReplaceExistingItem = true);
        
        /// <summary>
        /// The match criterion defaults to MATCH_CRITERIA_EQUAL (1), and the matches come back as
        /// an OIDs interface.
        /// </summary>
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CyleDor.OIDs Find([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSearchingCondition, [InAttribute()] CyleDor.SEARCH_CRITERIA enmSearchingCriterion, [InAttribute()] CyleDor.MATCH_CRITERIA enmMatchingCriterion = CyleDor.MATCH_CRITERIA.MATCH_CRITERIA_EQUAL);
        
        [DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([InAttribute()] int lIndex);
        
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Display();
        
        /// <summary>
        /// Import and Export exchange the collection as a BSTR, while Load and Save below take a
        /// URI.
        /// </summary>
        [DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Import([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSource);
        
        [DispIdAttribute(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Export();
        
        [DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrURI);
        
        [DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrURI);
    }

    [ComImportAttribute()]
    [Guid("2B19B35F-5DEC-45DC-B727-08FA030811A4")]
    [TypeLibTypeAttribute(((short)(2)))]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class PKIRequestClass : CyleDor.IPKIRequest, CyleDor.PKIRequest
    {
        
        /// <summary>
        /// The outcome comes back as a REQUEST_GENERATION_RESULT value.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CyleDor.REQUEST_GENERATION_RESULT Generate();
        
        /// <summary>
        /// Save defaults to DER_TYPE, but Export below defaults to BASE64_TYPE, so omitting the
        /// format gives different encodings from the two calls.
        /// </summary>
        [DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFilename, [InAttribute()] CyleDor.FORMAT fFormat = CyleDor.FORMAT.DER_TYPE);
        
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Export([InAttribute()] CyleDor.FORMAT fFormat = CyleDor.FORMAT.BASE64_TYPE);
        
        /// <summary>
        /// The result is a VARIANT whose runtime type is set by the native side.
        /// </summary>
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Send();
        
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Import([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrReq);
        
        [DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Display();
        
        [DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFilename);
        
        /// <summary>
        /// The REFRESH_STATUS_TYPE argument crosses as an int, and the result comes back as a
        /// VARIANT.
        /// </summary>
        [DispIdAttribute(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object RefreshStatus([InAttribute()] CyleDor.REFRESH_STATUS_TYPE enmRST);
        
        /// <summary>
        /// The outcome is a REQUEST_SENDING_RESULT enum value.
        /// </summary>
        [DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CyleDor.REQUEST_SENDING_RESULT SendEmail();
        
        /// <summary>
        /// The method takes a PKIRequests collection and returns one, both marshaled as interface
        /// pointers.
        /// </summary>
        [DispIdAttribute(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern CyleDor.PKIRequests RunSendingPKIRequestWizard([InAttribute()] [MarshalAs(UnmanagedType.Interface)] CyleDor.PKIRequests pVal);
    }

    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(((short)(2)))]
    [GuidAttribute("19E3F05B-3F2F-4A83-BE24-EC12BABF2F9F")]
    public class PKIProfileClass : CyleDor.IPKIProfile, CyleDor.PKIProfile
    {
        
        /// <summary>
        /// The bool result is converted from a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CollectData();
        
        /// <summary>
        /// The template file name crosses as a BSTR.
        /// </summary>
        [DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadXMLTemplate([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFilename);
    }
}
