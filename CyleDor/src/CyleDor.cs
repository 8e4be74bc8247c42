/*
 * Declares COM interop bindings to a native library. Its interfaces and classes import, export,
 * load, save, display and check certificate, CRL and CTL objects, and handle message and hash
 * objects. No member has a managed body, so every call is forwarded to the native object.
 * Interfaces are found by interface ID, and classes are created from the class ID in their Guid
 * attribute. Strings cross as BSTRs, VARIANT arguments and results as object, and enums as their
 * integer values. Interface-typed parameters link the types: a CTL entry fills itself from a
 * Certificate, and a CTL entry list returns Certificates.
 */
namespace CyleDor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// With no InterfaceType attribute the runtime treats this interface as dual and calls its
    /// members through vtable slots in declaration order. Reordering, removing or inserting a
    /// member therefore sends calls to the wrong native method. DispId gives the number that
    /// late-bound IDispatch callers use instead.
    /// </summary>
    [ComImport()]
    [Guid("243CF830-9C2C-4E47-9EF9-2F9FADFCD3B1")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICertificate
    {
        /// <summary>
        /// These read-only properties are declared first, so they take the first vtable slots after
        /// the IDispatch methods. MethodImpl on each getter marks the body as supplied by the
        /// runtime.
        /// </summary>
        string SubjectName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        System.DateTime ValidFrom { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        System.DateTime ValidTo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        
        [DispId(1)]
        void Import([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCert);
        
        /// <summary>
        /// bBase64Headers defaults to false here but to true in Save. C# compiles default values
        /// into each caller, so changing a default has no effect until callers are rebuilt.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Export([In()] FORMAT fFormat, [In()] bool bBase64Headers=false);
        
        [DispId(3)]
        void Display();
        
        [DispId(4)]
        VERIFYSTATUS IsValid([In()] POLICY_TYPE enmFilterType);
        
        [DispId(13)]
        void Save([In()] [MarshalAs(UnmanagedType.BStr)] string bstrURI, [In()] FORMAT fFormat, [In()] bool bBase64Headers=true);
        
        [DispId(14)]
        void Load([In()] [MarshalAs(UnmanagedType.BStr)] string bstrURI);
        
        /// <summary>
        /// get_CertContext and set_CertContext share DispId 17, so through IDispatch they are the
        /// get and put of one property. The setter passes its int by reference, which reaches
        /// native code as a pointer to the value.
        /// </summary>
        [DispId(17)]
        int get_CertContext();

        [DispId(17)]
        void set_CertContext([In()] ref int pVal);

        /// <summary>
        /// The argument is the Certificate coclass interface, passed as an interface pointer.
        /// bIssuerAndSerialOnly is true unless the caller passes false.
        /// </summary>
        [DispId(20)]
        bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] Certificate pCertificate, [In()] bool bIssuerAndSerialOnly=true);


        /// <summary>
        /// UnmanagedType.Struct marks the result as a VARIANT, which arrives as a boxed object, so
        /// callers must check its runtime type before using it. frmtFormat defaults to HEX_TYPE.
        /// </summary>
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_SubjectKeyId([In()] FORMAT frmtFormat=FORMAT.HEX_TYPE);

        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AuthorityKeyId([In()] FORMAT frmtFormat=FORMAT.HEX_TYPE);

        /// <summary>
        /// lIndex defaults to 0, and the result is marshalled as a Certificates interface pointer.
        /// </summary>
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Certificates get_CertificationPath([In()] int lIndex=0);
    }
    
    [ComImport()]
    [Guid("72FE2249-DB0F-428B-8252-CA57D41262B4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICRL
    {
        
        [DispId(4)]
        void Import([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCRL);
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Export([In()] FORMAT fFormat, [In()] bool bBase64Headers=false);
        
        [DispId(6)]
        void Load([In()] [MarshalAs(UnmanagedType.BStr)] string bstrURI);
        
        [DispId(7)]
        void Save([In()] [MarshalAs(UnmanagedType.BStr)] string bstrURI, [In()] FORMAT fFormat, [In()] bool bBase64Headers=true);
        
        [DispId(8)]
        void Display();
        
        /// <summary>
        /// varCertificate is a VARIANT, so any value the runtime can marshal to a VARIANT is
        /// accepted here. The match comes back as a CRLEntry interface.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CRLEntry FindCertificate([In()] [MarshalAs(UnmanagedType.Struct)] object varCertificate);
        
        /// <summary>
        /// This pair shares DispId 10 in the same way as the certificate context property: one
        /// int-valued property, with a by-reference setter.
        /// </summary>
        [DispId(10)]
        int get_CRLContext();

        [DispId(10)]
        void set_CRLContext([In()] ref int pVal);

        [DispId(11)]
        VERIFYSTATUS IsValid();
    }
    
    [ComImport()]
    [Guid("25DCCE85-8D2D-4A99-8726-4D8D6FBD1660")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICRLs
    {

        [DispId(3)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] CRL addVal);

        [DispId(4)]
        void Remove([In()] int lIndex);
    }
    
    [ComImport()]
    [Guid("9918558E-4B55-4E50-98C6-6199B98C03B7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICTLBuilder
    {
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTL Generate();
    }
    
    [ComImport()]
    [Guid("91C1CA94-B428-43D2-8400-3BE263F91FDD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICTLEntries
    {

        [DispId(1)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] CTLEntry pICtlEntry);
        
        [DispId(2)]
        void Remove([In()] int lIndex);

        /// <summary>
        /// An [Optional] object parameter with no default lets C# callers leave it out. In that
        /// case Type.Missing is passed, and COM sees it as an omitted argument. vbSkipAbsent
        /// defaults to true.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Certificates RetrieveCertificates([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object varpICertificateStore, [In()] bool vbSkipAbsent=true);

        [DispId(6)]
        void FillFromCertificates([In()] [MarshalAs(UnmanagedType.Interface)] Certificates pVal);
    }
    
    [ComImport()]
    [Guid("C709B2E3-208C-4DB8-8D90-C0518A595CAD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICTLEntry
    {
        /// <summary>
        /// As in RetrieveCertificates, leaving out varpICertStore passes Type.Missing, which COM
        /// reads as an omitted VARIANT.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Certificate RetrieveCertificate([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object varpICertStore);
        
        [DispId(3)]
        void FillFromCertificate([In()] [MarshalAs(UnmanagedType.Interface)] Certificate pVal);
    }
    
    [ComImport()]
    [Guid("32D183C4-A12E-4E29-88FA-672D1FFDF06C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICTLTemplate
    {
        
        /// <summary>
        /// get_SequenceNumber and set_SequenceNumber share DispId 4, making one property with a
        /// parameter. frmtFormat acts as its argument.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SequenceNumber([In()] FORMAT frmtFormat=FORMAT.HEX_TYPE);

        /// <summary>
        /// The new value comes after the format argument, following the COM rule that a
        /// property-put value is the last parameter.
        /// </summary>
        [DispId(4)]
        void set_SequenceNumber([In()] [Optional()] [DefaultParameterValue(FORMAT.HEX_TYPE)] FORMAT frmtFormat, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// Load defaults to DER_TYPE while Import defaults to BASE64_TYPE, so code that leaves out
        /// the format gets a different default from each method.
        /// </summary>
        [DispId(9)]
        void Load([In()] [MarshalAs(UnmanagedType.BStr)] string bstrURI, [In()] FORMAT fFormat=FORMAT.DER_TYPE);
        
        [DispId(10)]
        void Import([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCtl, [In()] FORMAT fFormat=FORMAT.BASE64_TYPE);
        
        [DispId(11)]
        bool CollectData();
    }
    
    [ComImport()]
    [Guid("3E14CB47-9AEC-48CD-8466-F88BA70543CA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICTLs
    {

        [DispId(1)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] CTL pICtl);

        [DispId(4)]
        void Remove([In()] int lIndex);
    }
    
    [ComImport()]
    [Guid("BF490930-7583-411E-BC3A-AC4CB0F84336")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICTL
    {
        
        [DispId(1)]
        void Import([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCtl);
        
        [DispId(2)]
        void Load([In()] [MarshalAs(UnmanagedType.BStr)] string bstrURI);
        
        /// <summary>
        /// Unlike the certificate and CRL Export and Save, neither bBase64Headers parameter here
        /// has a default, so callers must pass it.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Export([In()] FORMAT fFormat, [In()] bool bBase64Headers);
        
        [DispId(4)]
        void Save([In()] [MarshalAs(UnmanagedType.BStr)] string bstrURI, [In()] FORMAT fFormat, [In()] bool bBase64Headers);
        
        /// <summary>
        /// DispId 5 is shared by the getter and setter, forming one int property; the setter takes
        /// its value by reference.
        /// </summary>
        [DispId(5)]
        int get_CTLContext();

        [DispId(5)]
        void set_CTLContext([In()] ref int pVal);

        [DispId(6)]
        void Display();
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SequenceNumber([In()] FORMAT frmtFormat=FORMAT.HEX_TYPE);

        /// <summary>
        /// vtStore may be left out; it then arrives as an omitted VARIANT through Type.Missing.
        /// </summary>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Certificate get_SignerCertificate([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object vtStore);

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTLEntry FindSubject([In()] [MarshalAs(UnmanagedType.Interface)] Certificate pSrchCert);

        /// <summary>
        /// vbIsSignRequired is true unless the caller passes false.
        /// </summary>
        [DispId(17)]
        VERIFYSTATUS IsValid([In()] bool vbIsSignRequired=true, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrRequiredUsage="");
        
    }
    
    /// <summary>
    /// BINARY_TYPE and DER_TYPE both have the value 1, so the native side cannot tell them apart.
    /// Enum.ToString returns one name for either member, and a switch cannot have case labels for
    /// both. UNKNOWN_TYPE is -1, outside the 0 to 4 range of the other members.
    /// </summary>
    [Guid("7D487DCF-4929-406E-B09D-58D55131A20F")]
    public enum FORMAT
    {
        UNKNOWN_TYPE = -1,
        BASE64_TYPE = 0,
        DER_TYPE = 1,
        XML_TYPE = 2,
        HEX_TYPE = 3,
        BINARY_TYPE = 1,
        UNICODE_STRING_TYPE = 4,
    }

    /// <summary>
    /// Writing new EncryptedMessageClass() creates the native class from the CLSID in its Guid;
    /// FCanCreate marks it as creatable. ClassInterfaceType.None stops any generated class
    /// interface from being added. ComSourceInterfaces lists the event source interface as a
    /// double-null-terminated string. Adding a handler to OnSave or OnExport connects to that
    /// source through COM connection points.
    /// </summary>
    [ComImport()]
    [Guid("8AD8943F-9592-426D-82BA-C07AC5F5EAA5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CyleDor._IEncryptedMessageEvents\0\0")]
    public class EncryptedMessageClass : IEncryptedMessage, EncryptedMessage, _IEncryptedMessageEvents_Event
    {
        public virtual extern event _IEncryptedMessageEvents_OnSaveEventHandler OnSave;
        public virtual extern event _IEncryptedMessageEvents_OnExportEventHandler OnExport;
        
        /// <summary>
        /// Each InternalCall extern member has no managed body. The runtime sends each call to the
        /// matching member of the COM interface the class implements. bstrSource may be left out,
        /// and its declared default is then sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Certificate Open([In()] DATA_TYPE enumDataType, [Optional()] [In()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bstrSource);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.BStr)] string bstrSrcFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.BStr)] string bstrDstFileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Import([In()] [MarshalAs(UnmanagedType.BStr)] string bstrSource);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Export();
    }

    /// <summary>
    /// This is a creatable class for the FTAMessage interfaces, built like EncryptedMessageClass
    /// but with no event source, so it has no events to subscribe to.
    /// </summary>
    [ComImport()]
    [Guid("A8D9A54F-0A88-405B-8F7E-E708003DF076")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FTAMessageClass : IFTAMessage, FTAMessage
    {
        
        /// <summary>
        /// Load and Import return a bool from the native call. bstrDetachedSourceURI may be left
        /// out, and its declared default is then sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool Load([In()] DATA_TYPE dtType, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSourceURI, [Optional()] [In()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bstrDetachedSourceURI);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Save([In()] DATA_TYPE dtType, [In()] FORMAT fFormat, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrDestURI);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool Import([In()] DATA_TYPE dtType, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrSource, [Optional()] [In()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string bstrDetachedSourceURI);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Export([In()] DATA_TYPE dtType, [In()] FORMAT fFormat);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Sign();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Encrypt();
        
        /// <summary>
        /// The result is a VARIANT unboxed to object, so callers must check its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Decrypt();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool Display();
    }

    /// <summary>
    /// This is a creatable class for the HashedData interfaces. Its two calls take either a string
    /// of data or a file name.
    /// </summary>
    [ComImport()]
    [Guid("3081C592-66E6-48BC-82B3-3FA91A32D5E9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class HashedDataClass : IHashedData, HashedData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Hash([In()] [MarshalAs(UnmanagedType.BStr)] string bstrData);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void HashFile([In()] [MarshalAs(UnmanagedType.BStr)] string bstrFilename);
    }

    /// <summary>
    /// This enum has no Guid, and each member is marshalled as its integer value 0 to 4.
    /// Renumbering or reordering members therefore changes the value the native side receives.
    /// </summary>
    public enum HASH_ALGORITHM
    {
        HASH_ALGORITHM_SHA1 = 0,
        HASH_ALGORITHM_MD2 = 1,
        HASH_ALGORITHM_MD4 = 2,
        HASH_ALGORITHM_MD5 = 3,
        HASH_ALGORITHM_GOST3411 = 4,
    }
}
