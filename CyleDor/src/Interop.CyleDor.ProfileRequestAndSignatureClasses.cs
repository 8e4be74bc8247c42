/*
 * Declares the creatable COM classes that back the interfaces, plus the enumerations passed to and
 * returned from their methods. Constructing one of these classes with new makes COM create the
 * object registered under the class GUID. Each class also implements its same-named interface, and
 * every member is extern, so the runtime forwards each call to the COM object using the matching
 * DispId and signature. ClassInterfaceType.None means no extra class interface is generated; the
 * object is used only through the declared interfaces. Several enums hold distinct bits that can
 * be combined with |, while others are plain result or choice codes whose values must match the
 * component exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CyleDor
{
    /// <summary>
    /// new PKIRequestStoreClass() creates the COM object under this GUID. If the class is not
    /// registered, creation throws a COMException, so callers should be prepared for that on
    /// machines without the component.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D9828366-8313-466D-A51B-EDAA3C4B9C1E"), ClassInterface(ClassInterfaceType.None)]
    public class PKIRequestStoreClass : IPKIRequestStore, PKIRequestStore
    {
        /// <summary>
        /// The extern member has no managed body; the runtime forwards the call to the COM object.
        /// Its DispId and parameters mirror IPKIRequestStore, and omitting the path passes an empty
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Open([In] PROFILESTORETYPE stStoreType, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Save();
    }

    /// <summary>
    /// Add takes and get_Request returns PKIRequest interface pointers. Remove takes a 32-bit
    /// index.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9D1CF5BC-77AC-4FD7-A649-CD57AC0FB80B"), ClassInterface(ClassInterfaceType.None)]
    public class PKIRequestsClass : IPKIRequests, PKIRequests
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] PKIRequest addVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Remove([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Clear();
        /// <summary>
        /// The SpecialName getter of the string-keyed Request property, called as a method because
        /// C# has no named indexed properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PKIRequest get_Request([In, MarshalAs(UnmanagedType.BStr)] string bstrID);
    }

    /// <summary>
    /// NONE is 0, so a default-initialised field of this type reads as POLICY_TYPE_NONE.
    /// </summary>
    [Guid("9A6586E9-F6F9-40CA-99DD-256B7B165AEA")]
    public enum POLICY_TYPE
    {
        POLICY_TYPE_NONE = 0,
        POLICY_TYPE_SIGNATURE = 1,
        POLICY_TYPE_ENCRYPT = 2,
    }

    /// <summary>
    /// BASE64 is 0 and DER is 1. RESPONSE_FORMAT below uses the reverse order (FORMAT_DER = 0,
    /// FORMAT_BASE64 = 1), so casting one enum to the other through int swaps the encodings.
    /// </summary>
    [Guid("4D1B7C12-ED0D-44C7-9B07-CEBDA66E6E35")]
    public enum PROFILEEXITFORMAT
    {
        BASE64 = 0,
        DER = 1,
    }

    /// <summary>
    /// The values are implicit: REGISTRY_STORE = 0 and XML_STORE = 1. Inserting a member before
    /// them would change the numbers the component receives.
    /// </summary>
    [Guid("285E796D-852A-4245-8947-9369B651B209")]
    public enum PROFILESTORETYPE
    {
        REGISTRY_STORE,
        XML_STORE,
    }

    /// <summary>
    /// ProfileClass implements IProfile and Profile, so the interface methods and the Clone result
    /// share the same members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E98E7809-5E42-4285-9374-1CEF3C480B8E"), ClassInterface(ClassInterfaceType.None)]
    public class ProfileClass : IProfile, Profile
    {
        /// <summary>
        /// ID and Name have only getters; there is no way to set them through this class.
        /// </summary>
        public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        public virtual extern bool Detach { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        public virtual extern SILENT_LEVEL SilentLevel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern bool Display();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(35)]
        public virtual extern bool CollectData([In] WIZARD_TYPE enmWizardType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(41)]
        public virtual extern CHECKING_RESULT CheckData([In] WIZARD_TYPE enmOperation);
        /// <summary>
        /// The certificate is passed as a VARIANT and the PIN as a BSTR, matching
        /// IProfile.SetCertificate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(43)]
        public virtual extern void SetCertificate([In] CERTTYPE ctType, [In, MarshalAs(UnmanagedType.BStr)] string bstrPIN, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(44)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCertificate([In] CERTTYPE ctType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPIN([In] CERTTYPE ctType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        public virtual extern void UpdateToPolicy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(51)]
        public virtual extern CERTIFICATE_WORKABILITY CheckCertificate([In, MarshalAs(UnmanagedType.Interface)] Certificate pCheckingCertificate, [In] CERTIFICATE_PUPROSE enmCertType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(54)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Certificates GetVerifiedCertificates([In] CERTIFICATE_VERIFY_LEVEL cvLevel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(55)]
        public virtual extern void SetVerifiedCertificates([In] CERTIFICATE_VERIFY_LEVEL cvLevel, [In, MarshalAs(UnmanagedType.Interface)] Certificates pVal);
        /// <summary>
        /// Clone returns a new Profile interface pointer from the component. Changes to it are made
        /// through that pointer, not through the original object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Profile Clone();
        /// <summary>
        /// The attribute order differs from the method below, but attribute order has no effect.
        /// The getter and setter still share DispId 82.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(82)]
        public virtual extern string get_EncryptedExtension([In] PROFILEEXITFORMAT enmFormat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(82)]
        public virtual extern void set_EncryptedExtension([In] PROFILEEXITFORMAT enmFormat, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// Open, Save and Close forward to the component's store. Store returns its Profiles
    /// collection.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("06D08399-5028-49A0-BE01-4DEC92315173"), ClassInterface(ClassInterfaceType.None)]
    public class ProfileStoreClass : IProfileStore, ProfileStore
    {
        /// <summary>
        /// Store has only a getter, so the Profiles collection can be read but not replaced through
        /// this property.
        /// </summary>
        public virtual extern Profiles Store { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Display();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Open([In] PROFILESTORETYPE stStoreType, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Download([In, MarshalAs(UnmanagedType.Interface)] IServiceProfile pServiceProfile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void Upload([In, MarshalAs(UnmanagedType.Interface)] IServiceProfile pServiceProfile);
    }

    /// <summary>
    /// Count and the indexer read the collection, while Add, Remove and Clear change it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8C16AA22-BB3B-4ED3-A8B1-C47F16137929"), ClassInterface(ClassInterfaceType.None)]
    public class ProfilesClass : IProfiles, Profiles
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The VARIANT result must be type-checked before it is cast to Profile.
        /// </summary>
        public virtual extern object DefaultProfile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Remove([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] Profile Profile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Clear();
        /// <summary>
        /// The runtime forwards the indexer getter to the COM object using DispId 6.
        /// </summary>
        [DispId(6)]
        public virtual extern Profile this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Each value is a distinct bit, so flags combine with |. For example, RDN_ENTRY_READONLY |
    /// RDN_ENTRY_HIDDEN gives 1 | 4 = 5, and a test for one flag uses (value &amp; flag) != 0.
    /// </summary>
    [Guid("5D963576-E4FF-4D51-BB5B-C086221FE603")]
    public enum RDN_ENTRY_FLAG
    {
        RDN_ENTRY_READONLY = 1,
        RDN_ENTRY_MANDATORY = 2,
        RDN_ENTRY_HIDDEN = 4,
        RDN_ENTRY_INCLUDE_IF_EMPTY = 8,
    }

    /// <summary>
    /// There is no 0 member, so default(REFRESH_STATUS_TYPE) matches neither named choice.
    /// </summary>
    [Guid("6370D552-23C3-43FE-8578-E6A035B27B13")]
    public enum REFRESH_STATUS_TYPE
    {
        REFRESH_STATUS_BY_CRL = 1,
        REFRESH_STATUS_BY_CA = 2,
    }

    /// <summary>
    /// Success is 1 and the failure codes run from 2 to 5. A default value of 0 names no member, so
    /// checking "!= SUCCESS" also treats an uninitialised value as a failure.
    /// </summary>
    [Guid("20145AF7-4326-4EE4-A047-9621D630C8F7")]
    public enum REQUEST_GENERATION_RESULT
    {
        REQUEST_GENERATION_SUCCESS = 1,
        REQUEST_GENERATION_OPER_CERT_NOT_FOUND = 2,
        REQUEST_GENERATION_OPER_CERT_SN_NOT_FOUND = 3,
        REQUEST_GENERATION_SIGN_REQUEST_FAILED = 4,
        REQUEST_GENERATION_UNSUPPORTED_CA_TYPE = 5,
    }

    /// <summary>
    /// Success is 1 and the failure codes run from 2 to 9. This differs from SEND_EMAIL_RESULT,
    /// where success is 0.
    /// </summary>
    [Guid("D41C0383-EEB5-440A-AB3C-55D79AA2CD9A")]
    public enum REQUEST_SENDING_RESULT
    {
        REQUEST_SENDING_SUCCESS = 1,
        REQUEST_SENDING_REQUEST_MISSING = 2,
        REQUEST_SENDING_REQUEST_SOAP_MISSING = 3,
        REQUEST_SENDING_REQUEST_SOAP_INIT_ERROR = 4,
        REQUEST_SENDING_REQUEST_SUBMIT_ERROR = 5,
        REQUEST_SENDING_REQUEST_MISSING_PROXY_PARAMS = 6,
        REQUEST_SENDING_REQUEST_ADDRESS_MISSING = 7,
        REQUEST_SENDING_REQUEST_FILE_ERROR = 8,
        REQUEST_SENDING_REQUEST_ERROR = 9,
    }

    /// <summary>
    /// The statuses are distinct bits 1, 2, 4 and 8, so a value can be tested with a mask. A 0
    /// value names no status.
    /// </summary>
    [Guid("6EDE8959-02F6-42AE-AE78-10F8B7CB6F24")]
    public enum REQUEST_STATUS
    {
        REQUEST_CREATED = 1,
        REQUEST_PENDING = 2,
        REQUEST_DENIED = 4,
        REQUEST_PROCESSED = 8,
    }

    /// <summary>
    /// The first seven members are consecutive bits 0x01 to 0x40, and REQUEST_TYPE_INFO is the
    /// single high bit 0x40000000.
    /// </summary>
    [Guid("1A932549-75D1-4A8B-B880-C808657246D0")]
    public enum REQUEST_TYPE
    {
        REQUEST_TYPE_REVOCATION = 1,
        REQUEST_TYPE_SUSPENDING = 2,
        REQUEST_TYPE_RESUMING = 4,
        REQUEST_TYPE_UPDATE_CERT = 8,
        REQUEST_TYPE_UPDATE_KEY = 0x10,
        REQUEST_TYPE_CERT_PKCS10 = 0x20,
        REQUEST_TYPE_SELF_SIGNED_CERT = 0x40,
        REQUEST_TYPE_INFO = 0x40000000,
        /// <summary>
        /// 0x4000007F is 0x40000000 | 0x7F, and 0x7F = 1 + 2 + 4 + 8 + 0x10 + 0x20 + 0x40.
        /// REQUEST_TYPE_ALL therefore equals all eight other members combined.
        /// </summary>
        REQUEST_TYPE_ALL = 0x4000007f,
    }

    /// <summary>
    /// The values are implicit: FORMAT_DER = 0 and FORMAT_BASE64 = 1. This is the reverse of
    /// PROFILEEXITFORMAT.
    /// </summary>
    [Guid("57B91BCA-06AA-4461-B4B7-3402BDC8F395")]
    public enum RESPONSE_FORMAT
    {
        FORMAT_DER,
        FORMAT_BASE64,
    }

    /// <summary>
    /// The reasons run from 0 to 6, plus one negative member below.
    /// </summary>
    [Guid("D7FB8663-B7DB-4C05-A30C-EC838DC418DA")]
    public enum REVOCATION_REASON
    {
        /// <summary>
        /// -1 sits outside the non-negative range of the other reasons, so range checks such as
        /// value &gt;= 0 would exclude it.
        /// </summary>
        REVOCATION_REASON_CERTIFICATE_UNHOLD = -1,
        REVOCATION_REASON_UNSPECIFIED = 0,
        REVOCATION_REASON_KEY_COMPROMISE = 1,
        REVOCATION_REASON_CA_COMPROMISE = 2,
        REVOCATION_REASON_CHANGE_OF_AFFILIATION = 3,
        REVOCATION_REASON_SUPERSEDED = 4,
        REVOCATION_REASON_CEASE_OF_OPERATION = 5,
        REVOCATION_REASON_CERTIFICATE_HOLD = 6,
    }

    /// <summary>
    /// Request creation, sending, retrying and self-signing all forward to the one COM object
    /// created under this GUID.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("07A133B1-05BC-496E-BBBA-80F017239B8B"), ClassInterface(ClassInterfaceType.None)]
    public class RequestCertificateClass : IRequestCertificate, RequestCertificate
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string bstrURI);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern bool Display();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.BStr)] string bstrSource);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Export([In] FORMAT fFormat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Generate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string bstrURI, [In] FORMAT fFormat);
        /// <summary>
        /// The C# default values here match the Optional and DefaultParameterValue attributes on
        /// IRequestCertificate.Send. Callers get the same defaults ("", null, 0) whether they hold
        /// the class or the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Send([In, MarshalAs(UnmanagedType.BStr)] string bstrCAName = "", [In, MarshalAs(UnmanagedType.Interface)] Certificate pIssuer = null, [In] int Flags = 0);
        /// <summary>
        /// Only Flags has a default, so the request ID, CA address and issuer must always be
        /// supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Retry([In] int lRequestID, [In, MarshalAs(UnmanagedType.BStr)] string bstrCAAddress, [In, MarshalAs(UnmanagedType.Interface)] Certificate pIssuer, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateSelfSignedCertificate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RetrievePending([In, MarshalAs(UnmanagedType.Interface)] Certificate pRequest, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SendInstall();
        /// <summary>
        /// REQUEST_TYPE values may be combined, so a mask such as REQUEST_TYPE_ALL can be passed
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        public virtual extern bool CollectData([In] REQUEST_TYPE enmRT);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Certificate GenerateSelfSigned();
    }

    /// <summary>
    /// Remove takes a VARIANT index, while Add takes a CRequestTemplate interface pointer.
    /// </summary>
    [ComImport, Guid("457E0C97-92D5-41FE-A3EE-9E515EE12016"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RequestTemplatesClass : IRequestTemplates, RequestTemplates
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] CRequestTemplate pINewRequestTemplate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object varIndex);
    }

    /// <summary>
    /// There is no 0 member, so a default value matches neither criterion.
    /// </summary>
    [Guid("676D85CE-E65D-4022-AB6A-46F07ED22416")]
    public enum SEARCH_CRITERIA
    {
        SEARCH_CRITERIA_BY_FRIENDLY_NAME = 1,
        SEARCH_CRITERIA_BY_VALUE = 2,
    }

    /// <summary>
    /// Success is 0 here, so default(SEND_EMAIL_RESULT) already reads as EMAIL_SENDING_SUCCESS.
    /// Results must be assigned explicitly and not left at their default.
    /// </summary>
    [Guid("3FF9A62C-6080-4C76-ABC9-BF60FCCFD44A")]
    public enum SEND_EMAIL_RESULT
    {
        EMAIL_SENDING_SUCCESS = 0,
        EMAIL_SENDING_ERROR = 1,
        EMAIL_ATTACHMENTS_MISSING = 2,
        EMAIL_ADDRESS_MISSING = 3,
        EMAIL_SUBJECT_MISSING = 4,
        EMAIL_USER_ABORT = 5,
        EMAIL_INVALID_RECIPS = 6,
        EMAIL_ATTACHMENT_NOT_FOUND = 7,
    }

    /// <summary>
    /// Anonymous is 0 and the other schemes are distinct bits 1, 2, 4 and 8. A combined value such
    /// as BASIC | NTLM = 5 is therefore representable, and anonymous means no bit is set.
    /// </summary>
    [Guid("CD2CF228-187A-470E-A3F6-9B589D2AAC2F")]
    public enum SERVICE_AUTH_TYPE
    {
        SERVICE_AUTH_TYPE_ANONYMOUS = 0,
        SERVICE_AUTH_TYPE_BASIC = 1,
        SERVICE_AUTH_TYPE_DIGEST = 2,
        SERVICE_AUTH_TYPE_NTLM = 4,
        SERVICE_AUTH_TYPE_NEGOTIATE = 8,
    }

    /// <summary>
    /// The four values are distinct bits forming AUTO and SHOW pairs for the signature file name
    /// and the plain-data file name. Both members of a pair can be set at once, for example 1 | 2 =
    /// 3.
    /// </summary>
    [Guid("AD4A062F-18C9-4F1A-BE1A-95A0E018F2A9")]
    public enum SIGNATURE_MANAGER_FLAG
    {
        SMF_SIGNATURE_FILENAME_AUTO = 1,
        SMF_SIGNATURE_FILENAME_SHOW = 2,
        SMF_PLAINDATA_FILENAME_AUTO = 4,
        SMF_PLAINDATA_FILENAME_SHOW = 8,
    }

    /// <summary>
    /// The values are not consecutive (0, 1, 0x60, 0x1000), so code must not assume one value
    /// follows another.
    /// </summary>
    [Guid("73400F45-EF62-4A7D-8C7E-569172EA9357")]
    public enum SIGNATURE_TYPE
    {
        SIGNATURE_TYPE_UNKNOWN = 0,
        SIGNATURE_TYPE_BASIC = 1,
        SIGNATURE_TYPE_CADES_X_LONG_TYPE_1 = 0x60,
        SIGNATURE_TYPE_FTA = 0x1000,
    }

    /// <summary>
    /// The values run from 1 to 4 with no 0 member, so an unset SilentLevel field in managed code
    /// matches no named level.
    /// </summary>
    [Guid("4B5D648D-972E-4BF8-A6C8-A97F2B693E42")]
    public enum SILENT_LEVEL
    {
        SILENT_LEVEL_SERVER = 1,
        SILENT_LEVEL_WINDOWS_ONLY = 2,
        SILENT_LEVEL_REQUIRED = 3,
        SILENT_LEVEL_INTERACTIVE = 4,
    }

    /// <summary>
    /// The first two members share a value, and the values from 4 upward are single bits.
    /// </summary>
    [Guid("847EEB14-3B25-4CAC-B701-211DFF24DB43")]
    public enum STORETYPE
    {
        /// <summary>
        /// STORE_TYPE_UNKNOWN and STORE_TYPE_AUTO_DETECT both equal -1, so they cannot be told
        /// apart at run time. A switch cannot use both as separate case labels, and converting -1
        /// to text may yield either name.
        /// </summary>
        STORE_TYPE_UNKNOWN = -1,
        STORE_TYPE_AUTO_DETECT = -1,
        /// <summary>
        /// The store locations are 0 and 1, not bits, so they should be compared with == rather
        /// than tested with a mask.
        /// </summary>
        LOCAL_MACHINE_STORE = 0,
        CURRENT_USER_STORE = 1,
        STORE_TYPE_SYSTEM = 4,
        STORE_TYPE_MEMORY = 8,
        STORE_TYPE_PKCS7 = 0x10,
        STORE_TYPE_SST = 0x20,
        STORE_TYPE_PFX = 0x40,
    }

    /// <summary>
    /// Every value is a single bit, so locations combine with |. For example, SYSTEM_STORE_MY |
    /// SYSTEM_STORE_ROOT = 1 | 4 = 5.
    /// </summary>
    [Guid("93637261-1A9C-499B-92B2-221EDB175347")]
    public enum SYSTEM_STORE_LOCATION
    {
        SYSTEM_STORE_MY = 1,
        SYSTEM_STORE_CA = 2,
        SYSTEM_STORE_ROOT = 4,
        SYSTEM_STORE_TRUST = 8,
        SYSTEM_STORE_ADDRESS_BOOK = 0x10,
        SYSTEM_STORE_REQUEST = 0x20,
        USER_AD_STORE = 0x40,
        MAIL_AD_STORE = 0x80,
        SYSTEM_STORE_CRL_CA = 0x200,
        SYSTEM_STORE_CTL_CA = 0x20000,
    }

    /// <summary>
    /// The only declared member is Display, whose bool result is the COM retval.
    /// </summary>
    [ComImport, Guid("8511F2B1-5A59-4033-8032-686A8E08756E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ServiceProfileClass : IServiceProfile, ServiceProfile
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern bool Display();
    }

    /// <summary>
    /// ComSourceInterfaces names the event source interface as a string list ending in two null
    /// characters. This lets the runtime connect managed handlers to the object's events.
    /// </summary>
    [ComImport, Guid("25C0E25B-B885-443B-A4CA-85F0275034D4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CyleDor._ISignatureEvents\0\0")]
    public class SignatureClass : ISignature, Signature, _ISignatureEvents_Event
    {
        public virtual extern Certificate Certificate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Adding a handler makes the runtime's event support connect to the COM object's event
        /// source, and removing the last handler disconnects it. A handler left attached keeps that
        /// connection open.
        /// </summary>
        public virtual extern event _ISignatureEvents_OnVerifyEventHandler OnVerify;
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern VERIFYSTATUS Verify([In] VERIFYFLAG vfFlag, [In, MarshalAs(UnmanagedType.BStr)] string bstrDetachedSourceURI = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Display([In, MarshalAs(UnmanagedType.BStr)] string bstrDetachedSourceURI = "");
        /// <summary>
        /// The parameter is named Certificate like the property above. Inside calls the name refers
        /// to the argument, but the value is forwarded unchanged to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_RevocationValue([In, MarshalAs(UnmanagedType.Interface)] Certificate Certificate);
        /// <summary>
        /// Takes a FORMAT value and a source string, and returns the result as a converted BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Export([In] FORMAT fFormat, [In, MarshalAs(UnmanagedType.BStr)] string bstrSourceURI);
    }
}
