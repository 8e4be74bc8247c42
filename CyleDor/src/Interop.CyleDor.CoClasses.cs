// Declarations of the CyleDor type library that the interop files above use and do not hold:
// coclass interfaces, source (event) interfaces and their delegates, enums.
namespace CyleDor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because this interface carries CoClass, C# code can write new EncryptedMessage(); the
    /// compiler turns that into creating an EncryptedMessageClass and casting it to this interface.
    /// The Guid is the interface ID the runtime asks the COM object for, so it must match the type
    /// library exactly. Inheriting _IEncryptedMessageEvents_Event puts the OnSave and OnExport
    /// events on the same reference, so callers can subscribe without a second cast.
    /// </summary>
    [ComImport, Guid("79594B3D-E536-49C4-BC48-C80AD9443896"), CoClass(typeof(EncryptedMessageClass))]
    public interface EncryptedMessage : IEncryptedMessage, _IEncryptedMessageEvents_Event
    {
    }

    /// <summary>
    /// Like the other coclass interfaces below, this adds no members of its own; everything
    /// callable comes from the inherited I-prefixed interface, and only the Guid and CoClass target
    /// tie it to the library.
    /// </summary>
    [ComImport, Guid("7156F316-2185-4A3B-89E2-AD8E969E7031"), CoClass(typeof(FTAMessageClass))]
    public interface FTAMessage : IFTAMessage
    {
    }

    [ComImport, Guid("6012CF8A-6AEB-43F7-80BE-B072615496A5"), CoClass(typeof(HashedDataClass))]
    public interface HashedData : IHashedData
    {
    }

    [ComImport, Guid("72FE2249-DB0F-428B-8252-CA57D41262B4"), CoClass(typeof(CRLClass))]
    public interface CRL : ICRL
    {
    }

    /// <summary>
    /// CRL and CRLs are separate types, each with its own Guid and coclass, so neither is
    /// assignable to the other.
    /// </summary>
    [ComImport, Guid("25DCCE85-8D2D-4A99-8726-4D8D6FBD1660"), CoClass(typeof(CRLsClass))]
    public interface CRLs : ICRLs
    {
    }

    [ComImport, Guid("AF777772-19ED-4D88-9E2D-C3DBF94B80CA"), CoClass(typeof(CRequestTemplateClass))]
    public interface CRequestTemplate : IRequestTemplate
    {
    }

    [ComImport, Guid("9918558E-4B55-4E50-98C6-6199B98C03B7"), CoClass(typeof(CTLBuilderClass))]
    public interface CTLBuilder : ICTLBuilder
    {
    }

    [ComImport, Guid("BF490930-7583-411E-BC3A-AC4CB0F84336"), CoClass(typeof(CTLClass))]
    public interface CTL : ICTL
    {
    }

    [ComImport, Guid("91C1CA94-B428-43D2-8400-3BE263F91FDD"), CoClass(typeof(CTLEntriesClass))]
    public interface CTLEntries : ICTLEntries
    {
    }

    [ComImport, Guid("C709B2E3-208C-4DB8-8D90-C0518A595CAD"), CoClass(typeof(CTLEntryClass))]
    public interface CTLEntry : ICTLEntry
    {
    }

    [ComImport, Guid("32D183C4-A12E-4E29-88FA-672D1FFDF06C"), CoClass(typeof(CTLTemplateClass))]
    public interface CTLTemplate : ICTLTemplate
    {
    }

    [ComImport, Guid("3E14CB47-9AEC-48CD-8466-F88BA70543CA"), CoClass(typeof(CTLsClass))]
    public interface CTLs : ICTLs
    {
    }

    /// <summary>
    /// With new Certificate(), the instance created is a CertificateClass; a wrong CoClass target
    /// would still compile but would hand back a different object.
    /// </summary>
    [ComImport, Guid("243CF830-9C2C-4E47-9EF9-2F9FADFCD3B1"), CoClass(typeof(CertificateClass))]
    public interface Certificate : ICertificate
    {
    }

    [ComImport, Guid("4B115A3E-2212-483A-B7AB-8FDE57BE2586"), CoClass(typeof(CertificateStoreClass))]
    public interface CertificateStore : ICertificateStore
    {
    }

    [ComImport, Guid("50AFC3A5-8F1D-4FD3-8D38-8021187128E1"), CoClass(typeof(CertificatesClass))]
    public interface Certificates : ICertificates
    {
    }

    [ComImport, Guid("D6D6A8C4-2E5E-41DD-9432-361926D46B24"), CoClass(typeof(CryptoProviderClass))]
    public interface CryptoProvider : ICryptoProvider
    {
    }

    [ComImport, Guid("32F50510-2813-4974-B0B2-98B2F2FCF327"), CoClass(typeof(CryptoProvidersClass))]
    public interface CryptoProviders : ICryptoProviders
    {
    }

    [ComImport, Guid("4F35F406-3FA6-4074-9D62-0D20B3CB6CD0"), CoClass(typeof(DictionaryClass))]
    public interface Dictionary : IDictionary
    {
    }

    [ComImport, Guid("9035BBB5-0339-41AF-B4AE-2DFA888E7A88"), CoClass(typeof(DictionaryStoreClass))]
    public interface DictionaryStore : IDictionaryStore
    {
    }

    [ComImport, Guid("0697D948-71BE-40D9-9C91-E4B79279A452"), CoClass(typeof(LdapInfoClass))]
    public interface LdapInfo : ILdapInfo
    {
    }

    [ComImport, Guid("6039A122-6BEA-41AA-9C01-AD71C757A07C"), CoClass(typeof(OIDClass))]
    public interface OID : IOID
    {
    }

    [ComImport, Guid("11149EB9-3DFD-499D-91C3-43067961EB2A"), CoClass(typeof(OIDParamsClass))]
    public interface OIDParams : IOIDParams
    {
    }

    [ComImport, Guid("EA2B23CA-042E-4EA9-845F-E72013FCD245"), CoClass(typeof(OIDsClass))]
    public interface OIDs : IOIDs
    {
    }

    /// <summary>
    /// The second base interface adds the eight PKCS7 message events, so handlers attach straight
    /// to a PKCS7Message reference.
    /// </summary>
    [ComImport, Guid("0440DABC-BFFB-4AF6-9AF9-06FD52B0B5B8"), CoClass(typeof(PKCS7MessageClass))]
    public interface PKCS7Message : IPKCS7Message, _IPKCS7MessageEvents_Event
    {
    }

    [ComImport, Guid("4E48155B-54D1-4D34-9819-3E32565BA11A"), CoClass(typeof(PKIProfileClass))]
    public interface PKIProfile : IPKIProfile
    {
    }

    [ComImport, Guid("EE941396-963C-4BF7-B088-0A56F92D6E6D"), CoClass(typeof(PKIRequestClass))]
    public interface PKIRequest : IPKIRequest
    {
    }

    [ComImport, Guid("38CCF780-9650-46A0-909A-0A544233D119"), CoClass(typeof(PKIRequestStoreClass))]
    public interface PKIRequestStore : IPKIRequestStore
    {
    }

    [ComImport, Guid("91B88CCE-3D73-4E56-87BF-0559D3E7F076"), CoClass(typeof(PKIRequestsClass))]
    public interface PKIRequests : IPKIRequests
    {
    }

    [ComImport, Guid("E68CCDAE-8769-4344-9ED3-F13A0E1A84C5"), CoClass(typeof(ProfileClass))]
    public interface Profile : IProfile
    {
    }

    [ComImport, Guid("A1D00952-CCD7-49F4-B2B8-A8F661686FAB"), CoClass(typeof(ProfileStoreClass))]
    public interface ProfileStore : IProfileStore
    {
    }

    [ComImport, Guid("4BD67068-C7BC-4658-B2FB-5095A993980C"), CoClass(typeof(ProfilesClass))]
    public interface Profiles : IProfiles
    {
    }

    [ComImport, Guid("5D065C32-3BD5-44A4-92CD-EC8222EDEB27"), CoClass(typeof(RequestCertificateClass))]
    public interface RequestCertificate : IRequestCertificate
    {
    }

    [ComImport, Guid("B64A8BFD-DE32-407F-98E1-64B8DE68C5F0"), CoClass(typeof(RequestTemplatesClass))]
    public interface RequestTemplates : IRequestTemplates
    {
    }

    [ComImport, Guid("9FDDC103-40C9-4C6C-842F-BE70DBC997BB"), CoClass(typeof(ServiceProfileClass))]
    public interface ServiceProfile : IServiceProfile
    {
    }

    /// <summary>
    /// The second base interface adds the OnVerify event, so handlers attach straight to a
    /// Signature reference.
    /// </summary>
    [ComImport, Guid("1C5E0721-814B-456A-9208-35014DFD342D"), CoClass(typeof(SignatureClass))]
    public interface Signature : ISignature, _ISignatureEvents_Event
    {
    }

    /// <summary>
    /// Callers reach this source interface only through IDispatch, so the library picks a handler
    /// by DispId, not by method name or order. FHidden keeps it out of type browsers, and
    /// FDispatchable marks it as callable through IDispatch.
    /// </summary>
    [ComImport, Guid("FA1DE76E-CD8E-41D3-BE5A-FCE93966855E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _ISignatureEvents
    {
        /// <summary>
        /// DispId 1 is the only dispatch ID here. UnmanagedType.Struct on an object parameter
        /// marshals a VARIANT, which the handler receives as a boxed object.
        /// </summary>
        [DispId(1)]
        void OnVerify([In, MarshalAs(UnmanagedType.Struct)] object a);
    }

    /// <summary>
    /// ComEventInterface pairs this .NET-side interface with the dispatch interface above and with
    /// the provider class that wires handlers up. ComVisible(false) keeps it out of anything
    /// exported back to COM.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISignatureEvents), typeof(_ISignatureEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISignatureEvents_Event
    {
        event _ISignatureEvents_OnVerifyEventHandler OnVerify;
    }

    /// <summary>
    /// The delegate's single object parameter mirrors the one VARIANT argument of OnVerify.
    /// </summary>
    public delegate void _ISignatureEvents_OnVerifyEventHandler(object a);

    partial class _ISignatureEvents_EventProvider
    {
        /// <summary>
        /// This explicit interface event forwards adding and removing handlers to add_OnVerify and
        /// remove_OnVerify on the same partial class. Subscribing through the interface and calling
        /// those methods directly therefore share one path.
        /// </summary>
        event _ISignatureEvents_OnVerifyEventHandler _ISignatureEvents_Event.OnVerify
        {
            add { add_OnVerify(value); }
            remove { remove_OnVerify(value); }
        }
    }

    [ComImport, Guid("B6FBA263-A9FF-44CD-8DCB-4D68BF80934D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IEncryptedMessageEvents
    {
        /// <summary>
        /// DispIds 1 and 2 number this interface's methods apart from the other event interfaces,
        /// so OnSave here is 1 while the PKCS7 OnSave is 5.
        /// </summary>
        [DispId(1)]
        void OnSave([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(2)]
        void OnExport([In, MarshalAs(UnmanagedType.Struct)] object a);
    }

    [ComVisible(false), ComEventInterface(typeof(_IEncryptedMessageEvents), typeof(_IEncryptedMessageEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IEncryptedMessageEvents_Event
    {
        /// <summary>
        /// Each event matches one dispatch method above by name and delegate; the order of the
        /// declarations has no effect.
        /// </summary>
        event _IEncryptedMessageEvents_OnSaveEventHandler OnSave;
        event _IEncryptedMessageEvents_OnExportEventHandler OnExport;
    }

    public delegate void _IEncryptedMessageEvents_OnSaveEventHandler(object a);

    public delegate void _IEncryptedMessageEvents_OnExportEventHandler(object a);

    partial class _IEncryptedMessageEvents_EventProvider
    {
        /// <summary>
        /// Both accessors pass the handler straight through, so removing a handler needs the same
        /// delegate instance that was added.
        /// </summary>
        event _IEncryptedMessageEvents_OnSaveEventHandler _IEncryptedMessageEvents_Event.OnSave
        {
            add { add_OnSave(value); }
            remove { remove_OnSave(value); }
        }
        event _IEncryptedMessageEvents_OnExportEventHandler _IEncryptedMessageEvents_Event.OnExport
        {
            add { add_OnExport(value); }
            remove { remove_OnExport(value); }
        }
    }

    [ComImport, Guid("D4D83C16-5F71-4B01-B9F5-4E0E8E3597C8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IUtilEvents
    {
        /// <summary>
        /// OnArchive and OnExtract take DispIds 1 and 2; these must match the numbers the library
        /// raises.
        /// </summary>
        [DispId(1)]
        void OnArchive([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(2)]
        void OnExtract([In, MarshalAs(UnmanagedType.Struct)] object a);
    }

    [ComVisible(false), ComEventInterface(typeof(_IUtilEvents), typeof(_IUtilEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IUtilEvents_Event
    {
        event _IUtilEvents_OnArchiveEventHandler OnArchive;
        event _IUtilEvents_OnExtractEventHandler OnExtract;
    }

    public delegate void _IUtilEvents_OnArchiveEventHandler(object a);

    public delegate void _IUtilEvents_OnExtractEventHandler(object a);

    partial class _IUtilEvents_EventProvider
    {
        /// <summary>
        /// This follows the same forwarding pattern as the other providers, sending each accessor
        /// to the matching add_ or remove_ method.
        /// </summary>
        event _IUtilEvents_OnArchiveEventHandler _IUtilEvents_Event.OnArchive
        {
            add { add_OnArchive(value); }
            remove { remove_OnArchive(value); }
        }
        event _IUtilEvents_OnExtractEventHandler _IUtilEvents_Event.OnExtract
        {
            add { add_OnExtract(value); }
            remove { remove_OnExtract(value); }
        }
    }

    [ComImport, Guid("278E8727-784A-4D29-88E3-6B49C031E4E2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IPKCS7MessageEvents
    {
        /// <summary>
        /// The eight methods carry DispIds 1 to 8; changing a number would send that notification
        /// to a different handler.
        /// </summary>
        [DispId(1)]
        void OnEncrypt([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(2)]
        void OnDecrypt([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(3)]
        void OnLoad([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(4)]
        void OnGetSignatures([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(5)]
        void OnSave([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(6)]
        void OnSign([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(7)]
        void OnGetSigners([In, MarshalAs(UnmanagedType.Struct)] object a);
        [DispId(8)]
        void OnWipeSource([In, MarshalAs(UnmanagedType.Struct)] object a);
    }

    [ComVisible(false), ComEventInterface(typeof(_IPKCS7MessageEvents), typeof(_IPKCS7MessageEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPKCS7MessageEvents_Event
    {
        /// <summary>
        /// Each of the eight events uses its own delegate type, so a handler written for one event
        /// cannot be attached to another without converting it.
        /// </summary>
        event _IPKCS7MessageEvents_OnEncryptEventHandler OnEncrypt;
        event _IPKCS7MessageEvents_OnDecryptEventHandler OnDecrypt;
        event _IPKCS7MessageEvents_OnLoadEventHandler OnLoad;
        event _IPKCS7MessageEvents_OnGetSignaturesEventHandler OnGetSignatures;
        event _IPKCS7MessageEvents_OnSaveEventHandler OnSave;
        event _IPKCS7MessageEvents_OnSignEventHandler OnSign;
        event _IPKCS7MessageEvents_OnGetSignersEventHandler OnGetSigners;
        event _IPKCS7MessageEvents_OnWipeSourceEventHandler OnWipeSource;
    }

    public delegate void _IPKCS7MessageEvents_OnEncryptEventHandler(object a);

    public delegate void _IPKCS7MessageEvents_OnDecryptEventHandler(object a);

    public delegate void _IPKCS7MessageEvents_OnLoadEventHandler(object a);

    public delegate void _IPKCS7MessageEvents_OnGetSignaturesEventHandler(object a);

    public delegate void _IPKCS7MessageEvents_OnSaveEventHandler(object a);

    public delegate void _IPKCS7MessageEvents_OnSignEventHandler(object a);

    public delegate void _IPKCS7MessageEvents_OnGetSignersEventHandler(object a);

    public delegate void _IPKCS7MessageEvents_OnWipeSourceEventHandler(object a);

    // Types the library passes through without members that these files call.
    public interface CRLEntry
    {
    }

    /// <summary>
    /// Declared with no members and no COM attributes, it serves only as a type name for values
    /// handed from one call to another.
    /// </summary>
    public interface OIDParam
    {
    }

    public interface EmailInfo
    {
    }

    /// <summary>
    /// The members have no explicit values, so they count up from zero: VSVERIFIED is 0, VSFAILED
    /// is 2, VSCERTINCRL is 8 and VSARCHIVETIMESTAMPINVALID is 23, giving 24 members. These numbers
    /// are what cross the COM boundary, so adding a member in the middle or reordering would shift
    /// every later code.
    /// </summary>
    public enum VERIFYSTATUS
    {
        /// <summary>
        /// VSVERIFIED is 0, which is also default(VERIFYSTATUS), so a status field that was never
        /// assigned reads as this member.
        /// </summary>
        VSVERIFIED,
        VSUNKNOWN,
        VSFAILED,
        VSINVALIDCERTBLOB,
        VSCERTEXPIREDORNOTVALID,
        VSUNABLETOBUILDCHAIN,
        VSNOLOCALCRL,
        VSCRLEXPIRED,
        VSCERTINCRL,
        VSCERTINLOCALCRL,
        VSCERTVALIDBYLOCLCRL,
        VSRESTRAINEDUSAGE,
        VSRESTRAINEDBYLICENSE,
        VSUNKNOWNREVPROVSTATUS,
        VSOCSPFAILURE,
        VSSIGNINFOFAILED,
        VSSIGNINGSINFOMISSING,
        VSSIGNINGTIMESTAMPINVALID,
        VSSIGNINFOMISMATCH,
        VSPATHBUILDINGFAILED,
        VSSIGNINGCERTINVALID,
        VSPATHINVALID,
        VSVERIFYINGASNFAILED,
        /// <summary>
        /// Being last, this is the only place a new member can go without renumbering the existing
        /// ones.
        /// </summary>
        VSARCHIVETIMESTAMPINVALID,
    }

    /// <summary>
    /// VFVALIDONLY is 0, the same as default(VERIFYFLAG).
    /// </summary>
    public enum VERIFYFLAG
    {
        VFVALIDONLY,
    }

    /// <summary>
    /// This enum has no named members, so its values can only come from casts such as
    /// (WIZARD_TYPE)0, which is also its default.
    /// </summary>
    public enum WIZARD_TYPE
    {
    }

    /// <summary>
    /// Like WIZARD_TYPE, it holds values only through casts from int.
    /// </summary>
    public enum TSP_AUTH_TYPE
    {
    }
}
