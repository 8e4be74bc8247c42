/*
 * Declares the COM interfaces behind the wrapper classes: certificate store and collection, crypto
 * provider and provider list, OID dictionary and dictionary store, encrypted and FTA messages,
 * hashed data, LDAP info, OID, OID parameters and OID collection. Each is ComImport without an
 * InterfaceType attribute, so the runtime treats it as dual; TypeLibType 4288 is FDispatchable |
 * FNonExtensible | FDual (0x1000 + 0x80 + 0x40). Early-bound calls go through the vtable, whose
 * slots follow declaration order, so members must not be reordered, while DispIds serve late-bound
 * IDispatch callers. Every member is InternalCall, so the runtime supplies the body and turns a
 * failing HRESULT into an exception.
 */
namespace CyleDor {
    
    
    /// <summary>
    /// Interface implemented by CertificateStoreClass. Every member here has the same DispId and
    /// parameter list as that class's member, and the two must be edited together.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4B115A3E-2212-483A-B7AB-8FDE57BE2586")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface ICertificateStore {
        
        /// <summary>
        /// stType crosses as the enum's underlying int, and bstrName as a BSTR that the marshaler
        /// allocates before the call and frees after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Open([System.Runtime.InteropServices.In()] CyleDor.STORETYPE stType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// bool parameters on COM interface members marshal by default as VARIANT_BOOL, so true is
        /// sent as -1 and false as 0; leaving bByRequest out sends false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.Certificate pCertificate, [System.Runtime.InteropServices.In()] bool bByRequest = false);
        
        /// <summary>
        /// The certificate is identified by interface reference, unlike ICertificates.Remove, which
        /// takes an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.Certificate pCertificate);
        
        /// <summary>
        /// The VARIANT result is unmarshalled into whatever managed type matches its contents, so
        /// callers test the type before casting. The store mask, filter and multi-select flag are
        /// all passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Display([System.Runtime.InteropServices.In()] int lStoreMask, [System.Runtime.InteropServices.In()] CyleDor.POLICY_TYPE enmFilterType = CyleDor.POLICY_TYPE.POLICY_TYPE_NONE, [System.Runtime.InteropServices.In()] bool bMultiSelect = false);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void Close();
        
        /// <summary>
        /// lFlags defaults to 0, and the wizard's outcome comes back as a VARIANT_BOOL converted to
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        bool RunImportWizard([System.Runtime.InteropServices.In()] int lFlags = 0);
        
        /// <summary>
        /// AddCRL and RemoveCRL take the CRL as an interface pointer, mirroring Add and Remove for
        /// certificates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void AddCRL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.CRL pCRL);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void RemoveCRL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.CRL pCRL);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, which holds a
        /// reference on the COM object until the wrapper is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CyleDor.Certificates DownloadCACertificates([System.Runtime.InteropServices.In()] CyleDor.CA_TYPE enmTypeCA);
        
        /// <summary>
        /// Load reads from a source URI, whereas Import at DispId 16 takes the source itself as a
        /// string; both take the STORETYPE first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void Load([System.Runtime.InteropServices.In()] CyleDor.STORETYPE stType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceURI);
        
        /// <summary>
        /// Here the FORMAT sits between the STORETYPE and the destination URI, while Export takes
        /// only the STORETYPE and FORMAT and returns the content instead of writing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        void Save([System.Runtime.InteropServices.In()] CyleDor.STORETYPE stType, [System.Runtime.InteropServices.In()] CyleDor.FORMAT fFormat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDestURI);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        void Import([System.Runtime.InteropServices.In()] CyleDor.STORETYPE stType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSource);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler, so the
        /// caller owns only the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Export([System.Runtime.InteropServices.In()] CyleDor.STORETYPE stType, [System.Runtime.InteropServices.In()] CyleDor.FORMAT fFormat);
        
        /// <summary>
        /// CTLs are added and removed by interface pointer at DispIds 19 and 20, in the same way as
        /// CRLs at 10 and 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        void AddCTL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.CTL pCTL);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        void RemoveCTL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.CTL pCTL);
    }
    
    /// <summary>
    /// Interface of CertificatesClass: Count, Add, Remove and the get_Certificate lookup, with
    /// matching DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("50AFC3A5-8F1D-4FD3-8D38-8021187128E1")]
    public interface ICertificates {
        /// <summary>
        /// Because this is a ComImport interface, Count's getter takes a vtable slot in declaration
        /// order, ahead of Add, so moving the property would shift the slot used by every later
        /// method.
        /// </summary>
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Add takes a Certificate interface pointer, while Remove at DispId 4 removes by int
        /// position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.Certificate addVal);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        /// <summary>
        /// Issuer name and serial number both cross as VARIANTs, so any automation type can be
        /// passed for each, and the match comes back as a VARIANT. SpecialName marks this as the
        /// getter of a parameterized property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Certificate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtIssuerName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vtSerialNumber);
    }
    
    /// <summary>
    /// Interface of CryptoProviderClass, with Display at DispId 1 and DeleteContainer at DispId 2.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D6D6A8C4-2E5E-41DD-9432-361926D46B24")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface ICryptoProvider {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Display();
        
        /// <summary>
        /// The container is named by a BSTR. Nothing is returned, so failure is reported only
        /// through the HRESULT, which surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void DeleteContainer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrContainerName);
    }
    
    /// <summary>
    /// Interface of CryptoProvidersClass, whose DispIds start at 3.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("32F50510-2813-4974-B0B2-98B2F2FCF327")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface ICryptoProviders {
        
        /// <summary>
        /// Looks a provider up by a BSTR name and returns it inside a VARIANT rather than as a
        /// typed interface, so the caller must cast the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Provider([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Display();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only signal back is an exception from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void ConnectRemovableKeyCarrierWizard();
    }
    
    /// <summary>
    /// Extends IOIDs yet repeats every IOIDs member in the same order with the same DispIds. The
    /// repetition is required: deriving one ComImport interface from another in .NET does not put
    /// the base members into the derived interface's vtable, so these declarations fill those
    /// slots, and any change to IOIDs must be copied here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("4F35F406-3FA6-4074-9D62-0D20B3CB6CD0")]
    public interface IDictionary : CyleDor.IOIDs {
        
        /// <summary>
        /// vbReplaceExistingItem defaults to true and is sent as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.OID pNewOID, [System.Runtime.InteropServices.In()] bool vbReplaceExistingItem = true);
        
        /// <summary>
        /// All three search arguments reach the server, and the result comes back as an OIDs
        /// interface pointer wrapped in its own runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CyleDor.OIDs Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSearchingCondition, [System.Runtime.InteropServices.In()] CyleDor.SEARCH_CRITERIA enmSearchingCriterion, [System.Runtime.InteropServices.In()] CyleDor.MATCH_CRITERIA enmMatchingCriterion = CyleDor.MATCH_CRITERIA.MATCH_CRITERIA_EQUAL);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        /// <summary>
        /// Display returns a bool here, unlike the void Display methods of the crypto provider
        /// interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        bool Display();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void Import([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSource);
        
        /// <summary>
        /// Export takes no arguments and returns the content as a BSTR, whereas Import accepts a
        /// BSTR source and Load and Save take a URI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Export();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURI);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURI);
    }
    
    /// <summary>
    /// Interface of DictionaryStoreClass; Open takes a PROFILESTORETYPE and an optional BSTR path.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("9035BBB5-0339-41AF-B4AE-2DFA888E7A88")]
    public interface IDictionaryStore {
        
        /// <summary>
        /// The path default is a C# default, so it is written into each caller at compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Open([System.Runtime.InteropServices.In()] CyleDor.PROFILESTORETYPE stStoreType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath = "");
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Close();
        
        /// <summary>
        /// Save takes no arguments, unlike IDictionary.Save, which takes a URI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Save();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Clear();
        
        /// <summary>
        /// Adds a whole Dictionary by interface pointer, while Remove at DispId 6 removes one by
        /// int index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.Dictionary pDict);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
    }
    
    /// <summary>
    /// Encrypted message interface. Open takes a DATA_TYPE and an optional source string and
    /// returns a Certificate, Load and Save use file names, and Import and Export use strings.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("79594B3D-E536-49C4-BC48-C80AD9443896")]
    public interface IEncryptedMessage {
        
        /// <summary>
        /// enumDataType crosses as the DATA_TYPE integer, and the result is a Certificate interface
        /// pointer wrapped by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CyleDor.Certificate Open([System.Runtime.InteropServices.In()] CyleDor.DATA_TYPE enumDataType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSource = "");
        
        /// <summary>
        /// Load and Save take file names as BSTRs, while Import and Export exchange the message as
        /// a string instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSrcFileName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDstFileName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Import([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSource);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Export();
    }
    
    /// <summary>
    /// FTA message interface. Load and Import report their outcome as a bool, Save and Export pair
    /// a DATA_TYPE with a FORMAT, and Sign, Encrypt, Decrypt and Display take no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("7156F316-2185-4A3B-89E2-AD8E969E7031")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface IFTAMessage {
        
        /// <summary>
        /// Load takes a DATA_TYPE, a source URI and an optional detached source URI, and returns a
        /// VARIANT_BOOL converted to bool. A false result is therefore a return value, not an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        bool Load([System.Runtime.InteropServices.In()] CyleDor.DATA_TYPE dtType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceURI, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDetachedSourceURI = "");
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void Save([System.Runtime.InteropServices.In()] CyleDor.DATA_TYPE dtType, [System.Runtime.InteropServices.In()] CyleDor.FORMAT fFormat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDestURI);
        
        /// <summary>
        /// Import mirrors Load, but the source is given as a string instead of a URI; it takes the
        /// same optional detached source URI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        bool Import([System.Runtime.InteropServices.In()] CyleDor.DATA_TYPE dtType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSource, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDetachedSourceURI = "");
        
        /// <summary>
        /// Export returns the message as a BSTR in the given DATA_TYPE and FORMAT, while Save
        /// writes the same pair to bstrDestURI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Export([System.Runtime.InteropServices.In()] CyleDor.DATA_TYPE dtType, [System.Runtime.InteropServices.In()] CyleDor.FORMAT fFormat);
        
        /// <summary>
        /// Sign and Encrypt take no arguments and return nothing, so whatever they act on must
        /// already be held by the message object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void Sign();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void Encrypt();
        
        /// <summary>
        /// Decrypt returns a VARIANT, so the caller checks the runtime type of the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Decrypt();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        bool Display();
    }
    
    /// <summary>
    /// Hashing interface with Hash for in-memory data and HashFile for a file named by path.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6012CF8A-6AEB-43F7-80BE-B072615496A5")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface IHashedData {
        
        /// <summary>
        /// The data crosses as a BSTR, a length-prefixed UTF-16 string, so the marshaler passes the
        /// full length, including any embedded null characters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Hash([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void HashFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilename);
    }
    
    /// <summary>
    /// Interface with a single member, DisplayLDAPSettingsDlg at DispId 7, which returns a bool.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0697D948-71BE-40D9-9C91-E4B79279A452")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface ILdapInfo {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        bool DisplayLDAPSettingsDlg();
    }
    
    /// <summary>
    /// Single-OID interface whose only member here is Display at DispId 3, returning a bool.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6039A122-6BEA-41AA-9C01-AD71C757A07C")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    public interface IOID {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        bool Display();
    }
    
    /// <summary>
    /// Collection of OIDParam objects. Add takes an interface pointer, and Remove takes its index
    /// as a VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("11149EB9-3DFD-499D-91C3-43067961EB2A")]
    public interface IOIDParams {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.OIDParam pNewOIDParam);
        
        /// <summary>
        /// varIndex is a VARIANT, unlike the int indexes of the other Remove methods, so the server
        /// receives whatever automation type the caller passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex);
    }
    
    /// <summary>
    /// OID collection interface that IDictionary extends and repeats, so its member order and
    /// DispIds must stay identical to IDictionary's.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("EA2B23CA-042E-4EA9-845F-E72013FCD245")]
    public interface IOIDs {
        
        /// <summary>
        /// vbReplaceExistingItem defaults to true, and that default is written into callers at
        /// compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CyleDor.OID pNewOID, [System.Runtime.InteropServices.In()] bool vbReplaceExistingItem = true);
        
        /// <summary>
        /// The match mode defaults to MATCH_CRITERIA_EQUAL, and the result is another OIDs
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CyleDor.OIDs Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSearchingCondition, [System.Runtime.InteropServices.In()] CyleDor.SEARCH_CRITERIA enmSearchingCriterion, [System.Runtime.InteropServices.In()] CyleDor.MATCH_CRITERIA enmMatchingCriterion = CyleDor.MATCH_CRITERIA.MATCH_CRITERIA_EQUAL);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void Remove([System.Runtime.InteropServices.In()] int lIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        bool Display();
        
        /// <summary>
        /// Import takes the content as a BSTR and Export returns it as one, while Load and Save
        /// take a URI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void Import([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSource);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Export();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURI);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrURI);
    }
}
