/*
 * Declares enums and creatable COM wrapper classes through which managed code creates and drives
 * the library's certificate, certificate store, CTL, crypto provider and OID dictionary objects.
 * Each class is ComImport with ClassInterfaceType.None, so calling new on it asks COM to create
 * the object registered under the class Guid. Each virtual extern member has no managed body; the
 * runtime forwards the call through the matching implemented interface. The DispIds here mirror
 * those on ICertificateStore, ICertificates, IDictionary and the other interfaces declared
 * alongside, so a change to one must be made to both. Objects pass between wrappers as interface
 * references: a Certificates result from RetrieveCertificates or DownloadCACertificates, for
 * example, can be handed to FillFromCertificates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CyleDor
{
	/// <summary>
	/// Enum values cross the COM boundary as their underlying integers, so the server sees the
	/// explicit numbers, not the names, and those numbers must stay as they are; the Guid
	/// identifies the enum in the type library.
	/// </summary>
	[Guid("FC3E3F4F-BD2C-4BA1-B8CA-580E6040E9CE")]
	public enum CTL_VERIFICATION_LEVEL
	{
		CTL_VERIFICATION_LEVEL_UNKNOWN = 0,
		CTL_VERIFICATION_LEVEL_NOT_CHECK_CTL_SIGN = 1,
		CTL_VERIFICATION_LEVEL_CHECK_CTL_SIGN = 2
	}

	/// <summary>
	/// Selects the message form for IEncryptedMessage.Open and for the IFTAMessage Load, Save,
	/// Import and Export calls. The values are sparse (-2, -1, 0, 2, 3, 6), so they cannot serve as
	/// an array index or be stepped through by adding one.
	/// </summary>
	[Guid("FD3C0D5A-086B-4466-8362-3AEDFC088043")]
	public enum DATA_TYPE
	{
		DT_EMPTY_SIGNED_DATA = -2,
		DT_AUTO_DETECT = -1,
		DT_PLAIN_DATA = 0,
		DT_SIGNED_DATA = 2,
		DT_ENVELOPED_DATA = 3,
		DT_ENCRYPTED_DATA = 6
	}

	/// <summary>
	/// SIGN_USAGE has no explicit value and so is 0; inserting a member before it would change the
	/// number the server receives.
	/// </summary>
	[Guid("94EE392B-902C-45CA-AE5A-AAD63CB0B0FF")]
	public enum DICTIONARY_TYPE
	{
		SIGN_USAGE
	}

	/// <summary>
	/// The single member is pinned explicitly to 1, and that is the value that crosses the COM
	/// boundary.
	/// </summary>
	[Guid("85884349-13A9-4DEA-AF8C-24388620558D")]
	public enum EXTENTION_FLAG
	{
		EXTENTION_FLAG_CRITICAL = 1
	}

	/// <summary>
	/// Collection of CTL entries. Add and Remove edit it, RetrieveCertificates returns a
	/// Certificates collection and accepts an optional store argument, and FillFromCertificates
	/// takes a Certificates collection in.
	/// </summary>
	[Guid("2E420BAB-A7F2-4DA6-9E03-427C27FD5D94")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CTLEntriesClass : ICTLEntries, CTLEntries
	{
		/// <summary>
		/// UnmanagedType.Interface passes the entry as a COM interface pointer, and a CTLEntryClass
		/// instance supplies one.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CTLEntry pICtlEntry);

		/// <summary>
		/// The index goes over as a plain 32-bit integer and its bounds are the COM object's
		/// concern. Because the signature does not use PreserveSig, a failing HRESULT comes back as
		/// an exception rather than a return code.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In] int lIndex);

		/// <summary>
		/// The store is a VARIANT marked Optional, so it can be left out. vbSkipAbsent has a C#
		/// default of true, which is compiled into each calling site, so editing it here affects
		/// only callers that are rebuilt.
		/// </summary>
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Certificates RetrieveCertificates([In][MarshalAs(UnmanagedType.Struct)][Optional] object varpICertificateStore, [In] bool vbSkipAbsent = true);

		/// <summary>
		/// Takes a whole Certificates collection by interface pointer, the same type that
		/// RetrieveCertificates returns.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void FillFromCertificates([In][MarshalAs(UnmanagedType.Interface)] Certificates pVal);
	}

	/// <summary>
	/// One CTL entry linked to a Certificate in both directions: RetrieveCertificate returns one,
	/// optionally given a store VARIANT, and FillFromCertificate takes one.
	/// </summary>
	[Guid("3F25E366-4033-4B39-8F65-80894B0AF810")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CTLEntryClass : ICTLEntry, CTLEntry
	{
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Certificate RetrieveCertificate([In][MarshalAs(UnmanagedType.Struct)][Optional] object varpICertStore);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void FillFromCertificate([In][MarshalAs(UnmanagedType.Interface)] Certificate pVal);
	}

	/// <summary>
	/// CTL template with a SequenceNumber exposed as a format-parameterized property, plus Load
	/// from a URI, Import from a string, and CollectData, which reports a bool.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("096EE012-484D-4D0D-A8B5-6678ED0296E2")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CTLTemplateClass : ICTLTemplate, CTLTemplate
	{
		/// <summary>
		/// SequenceNumber takes a FORMAT argument, which an ordinary C# property cannot, so it
		/// appears as SpecialName get_/set_ methods that share DispId 4 as one property. The BSTR
		/// is requested in hex form unless another FORMAT is passed.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public virtual extern string get_SequenceNumber([In] FORMAT frmtFormat = FORMAT.HEX_TYPE);

		/// <summary>
		/// COM puts the assigned value last in a property put, after frmtFormat. Since a C# default
		/// may not precede a required parameter, the hex default is given through the Optional and
		/// DefaultParameterValue attributes instead.
		/// </summary>
		[DispId(4)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_SequenceNumber([In][Optional][DefaultParameterValue(FORMAT.HEX_TYPE)] FORMAT frmtFormat, [In][MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// Load defaults to DER_TYPE but Import defaults to BASE64_TYPE, so relying on the defaults
		/// gives different formats for a URI and for an in-memory string.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string bstrURI, [In] FORMAT fFormat = FORMAT.DER_TYPE);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Import([In][MarshalAs(UnmanagedType.BStr)] string bstrCtl, [In] FORMAT fFormat = FORMAT.BASE64_TYPE);

		/// <summary>
		/// bool results on COM interface members are marshalled from VARIANT_BOOL by default, so
		/// VARIANT_FALSE arrives as false and VARIANT_TRUE as true.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool CollectData();
	}

	/// <summary>
	/// Collection of CTL objects that are added by interface reference and removed by index. Add
	/// uses DispId 1 and Remove DispId 4, and both values must match the interface definition
	/// rather than be renumbered.
	/// </summary>
	[Guid("DEB90A7A-3EC2-4FD8-B751-22B450F7681F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CTLsClass : ICTLs, CTLs
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CTL pICtl);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In] int lIndex);
	}

	/// <summary>
	/// Single certificate: Import and Load take it in, Export and Save write it out, Display and
	/// IsValid act on it, IsEqual compares it with another Certificate, and CertContext exposes an
	/// int value.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("20B1D516-7F9B-4A9E-B1F7-5DE54EE1850D")]
	[ComImport]
	public class CertificateClass : ICertificate, Certificate
	{
		public virtual extern string SubjectName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		public virtual extern DateTime ValidFrom { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		public virtual extern DateTime ValidTo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Import([In][MarshalAs(UnmanagedType.BStr)] string bstrCert);

		/// <summary>
		/// Export returns the encoded certificate as a BSTR, which the marshaler copies into a
		/// managed string and frees.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern string Export([In] FORMAT fFormat, [In] bool bBase64Headers = false);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Display();

		/// <summary>
		/// The result is a VERIFYSTATUS enum rather than a bool, so callers compare it against that
		/// enum's members.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern VERIFYSTATUS IsValid([In] POLICY_TYPE enmFilterType);

		/// <summary>
		/// bBase64Headers defaults to true here but to false on Export, so omitting it gives the
		/// two calls opposite flags.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.BStr)] string bstrURI, [In] FORMAT fFormat, [In] bool bBase64Headers = true);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string bstrURI);

		/// <summary>
		/// Getter and setter share DispId 17 as one property. The setter's ref int is marshalled as
		/// a pointer to the caller's int, so the argument must be a variable, not a constant.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_CertContext();

		[DispId(17)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_CertContext([In] ref int pVal);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] Certificate pCertificate, [In] bool bIssuerAndSerialOnly = true);

		/// <summary>
		/// The subject key identifier comes back as a VARIANT, so callers must check its runtime
		/// type before casting; the hex default is compiled into callers.
		/// </summary>
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern object get_SubjectKeyId([In] FORMAT frmtFormat = FORMAT.HEX_TYPE);

		/// <summary>
		/// Uses DispId 27, separate from SubjectKeyId's 26, and returns a VARIANT in the same way.
		/// </summary>
		[DispId(27)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_AuthorityKeyId([In] FORMAT frmtFormat = FORMAT.HEX_TYPE);

		/// <summary>
		/// A parameterized getter whose lIndex defaults to 0; it returns the path as a Certificates
		/// collection interface.
		/// </summary>
		[DispId(28)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Certificates get_CertificationPath([In] int lIndex = 0);
	}

	/// <summary>
	/// Store of certificates, CRLs and CTLs. Open and Load take a STORETYPE with a name or URI. Add
	/// and Remove work on Certificate references, while AddCRL/RemoveCRL and AddCTL/RemoveCTL
	/// handle the other two kinds. Save, Export and Import exchange contents by STORETYPE and
	/// FORMAT.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("DDB0300B-B0E3-4839-9C6B-309BB32B4CFA")]
	[ComImport]
	public class CertificateStoreClass : ICertificateStore, CertificateStore
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Open([In] STORETYPE stType, [In][MarshalAs(UnmanagedType.BStr)] string bstrName);

		/// <summary>
		/// bByRequest defaults to false and is sent as a VARIANT_BOOL.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] Certificate pCertificate, [In] bool bByRequest = false);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Interface)] Certificate pCertificate);

		/// <summary>
		/// lStoreMask is a plain int, the filter defaults to POLICY_TYPE_NONE and multi-select to
		/// false. The result is a VARIANT whose runtime type the caller has to test.
		/// </summary>
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object Display([In] int lStoreMask, [In] POLICY_TYPE enmFilterType = POLICY_TYPE.POLICY_TYPE_NONE, [In] bool bMultiSelect = false);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Close();

		/// <summary>
		/// lFlags defaults to 0; the outcome is a bool converted from VARIANT_BOOL.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool RunImportWizard([In] int lFlags = 0);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddCRL([In][MarshalAs(UnmanagedType.Interface)] CRL pCRL);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveCRL([In][MarshalAs(UnmanagedType.Interface)] CRL pCRL);

		/// <summary>
		/// The CA type enum is sent as its integer value, and the certificates come back as one
		/// Certificates collection interface.
		/// </summary>
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern Certificates DownloadCACertificates([In] CA_TYPE enmTypeCA);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Load([In] STORETYPE stType, [In][MarshalAs(UnmanagedType.BStr)] string bstrSourceURI);

		/// <summary>
		/// Argument order differs from Load and Import: the FORMAT comes between the STORETYPE and
		/// the destination URI.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save([In] STORETYPE stType, [In] FORMAT fFormat, [In][MarshalAs(UnmanagedType.BStr)] string bstrDestURI);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Import([In] STORETYPE stType, [In][MarshalAs(UnmanagedType.BStr)] string bstrSource);

		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern string Export([In] STORETYPE stType, [In] FORMAT fFormat);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddCTL([In][MarshalAs(UnmanagedType.Interface)] CTL pCTL);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveCTL([In][MarshalAs(UnmanagedType.Interface)] CTL pCTL);
	}

	/// <summary>
	/// Collection of certificates with a read-only Count, Add by interface, Remove by index, and
	/// get_Certificate, a parameterized lookup taking issuer name and serial number as VARIANTs.
	/// </summary>
	[Guid("D4ABD958-AE03-4204-BB8F-8F950DC0AD3E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CertificatesClass : ICertificates, Certificates
	{
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] Certificate addVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void Remove([In] int lIndex);

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(5)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object get_Certificate([In][MarshalAs(UnmanagedType.Struct)] object vtIssuerName, [In][MarshalAs(UnmanagedType.Struct)] object vtSerialNumber);
	}

	/// <summary>
	/// Provider wrapper whose DeleteContainer names the container by a BSTR.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("8E3DAA0C-6A48-4AE9-BAB6-E7569083695F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CryptoProviderClass : ICryptoProvider, CryptoProvider
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Display();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void DeleteContainer([In][MarshalAs(UnmanagedType.BStr)] string bstrContainerName);
	}

	/// <summary>
	/// Provider collection. get_Provider looks a provider up by name and returns a VARIANT, while
	/// Display and ConnectRemovableKeyCarrierWizard take no arguments and return nothing.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F77AD444-205E-4DF6-B5F7-C533F60E0BEC")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CryptoProvidersClass : ICryptoProviders, CryptoProviders
	{
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName]
		public virtual extern object get_Provider([In][MarshalAs(UnmanagedType.BStr)] string bstrName);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Display();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		public virtual extern void ConnectRemovableKeyCarrierWizard();
	}

	/// <summary>
	/// OID dictionary whose members and DispIds are the same as those of IOIDs, which IDictionary
	/// extends, so the class also satisfies IOIDs.
	/// </summary>
	[Guid("47A96B98-BA22-481F-B9D9-680379C0B2F1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DictionaryClass : IDictionary, Dictionary
	{
		/// <summary>
		/// When vbReplaceExistingItem is omitted, true is compiled into the call.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] OID pNewOID, [In] bool vbReplaceExistingItem = true);

		/// <summary>
		/// Find passes the search string with a SEARCH_CRITERIA and a MATCH_CRITERIA that defaults
		/// to MATCH_CRITERIA_EQUAL, and returns the matches as an OIDs collection.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern OIDs Find([In][MarshalAs(UnmanagedType.BStr)] string bstrSearchingCondition, [In] SEARCH_CRITERIA enmSearchingCriterion, [In] MATCH_CRITERIA enmMatchingCriterion = MATCH_CRITERIA.MATCH_CRITERIA_EQUAL);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In] int lIndex);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Display();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Import([In][MarshalAs(UnmanagedType.BStr)] string bstrSource);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Export();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string bstrURI);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.BStr)] string bstrURI);
	}

	/// <summary>
	/// Store of Dictionary objects, opened by PROFILESTORETYPE with an optional path. Save, Clear
	/// and Close take no arguments, and Add and Remove work by reference and by index.
	/// </summary>
	[Guid("6F4E5D6C-6246-4F26-BDF3-BB974B788464")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DictionaryStoreClass : IDictionaryStore, DictionaryStore
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Open([In] PROFILESTORETYPE stStoreType, [In][MarshalAs(UnmanagedType.BStr)] string bstrPath = "");

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Close();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void Clear();

		/// <summary>
		/// The dictionary is passed as an interface pointer, so a DictionaryClass instance can be
		/// added directly.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] Dictionary pDict);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		public virtual extern void Remove([In] int lIndex);
	}
}
