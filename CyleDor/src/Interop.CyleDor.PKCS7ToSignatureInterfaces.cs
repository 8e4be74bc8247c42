/*
 * Declares the COM interfaces through which the program drives an external PKI component: messages
 * that are loaded, signed, cosigned, encrypted, decrypted and saved, profiles and profile stores,
 * certificate requests and their collections, request templates, service profiles and single
 * signatures. Each interface is ComImport with a fixed GUID, so casting a COM object to it makes
 * the runtime call QueryInterface with that GUID and then call members through vtable slots in
 * declaration order. DispIds serve late-bound IDispatch callers. Strings cross as BSTRs and object
 * results as VARIANTs, and a failing HRESULT surfaces as an exception instead of a return value.
 * The types link to one another: a message exposes a Profile, a profile store exposes Profiles,
 * and request collections take and return PKIRequest objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CyleDor
{
	/// <summary>
	/// The GUID is the interface ID used in QueryInterface, so it must match the component exactly
	/// or every cast to this type fails. The TypeLibType argument is a raw type-library flag value.
	/// </summary>
	[TypeLibType((short)4288), ComImport, Guid("0440DABC-BFFB-4AF6-9AF9-06FD52B0B5B8")]
	public interface IPKCS7Message
	{
		/// <summary>
		/// Vtable slots follow declaration order, so these accessors and every member below must
		/// keep their current order. Inserting or moving a member shifts each later slot, and calls
		/// then reach the wrong native method. Profile can be read and set; Signatures and Signers
		/// can only be read.
		/// </summary>
		Profile Profile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
		ISignatures Signatures { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		Certificates Signers { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		/// <summary>
		/// The bool is the method's retval and is marshalled as VARIANT_BOOL, the COM interop
		/// default. A failing HRESULT raises an exception instead of returning false. Omitting the
		/// third argument passes an empty BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		bool Load([In] DATA_TYPE dtType, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceURI, [MarshalAs(UnmanagedType.BStr), In] string bstrDetachedSourceURI = "");

		/// <summary>
		/// Save returns nothing; its output goes to the destination string. Export below takes the
		/// same DATA_TYPE and FORMAT pair but returns its result as a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		void Save([In] DATA_TYPE dtType, [In] FORMAT fFormat, [MarshalAs(UnmanagedType.BStr), In] string bstrDestURI);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		bool Display();

		/// <summary>
		/// Import has the same shape as Load. Only the second parameter's name differs (bstrSource
		/// rather than bstrSourceURI), and the detached-source argument again defaults to an empty
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		bool Import([In] DATA_TYPE dtType, [MarshalAs(UnmanagedType.BStr), In] string bstrSource, [MarshalAs(UnmanagedType.BStr), In] string bstrDetachedSourceURI = "");

		/// <summary>
		/// The returned BSTR is converted to a .NET string, and the marshaller frees the native
		/// copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Export([In] DATA_TYPE dtType, [In] FORMAT fFormat);

		/// <summary>
		/// Sign takes no arguments, so it can only work on state the COM object already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		void Sign();

		/// <summary>
		/// The index passes through as a 32-bit integer. Nothing here fixes whether counting starts
		/// at 0 or 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		void Cosign([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		void Encrypt();

		/// <summary>
		/// The VARIANT result is unpacked into an object whose runtime type depends on what the
		/// component returns. An empty VARIANT arrives as null, so callers must check the result
		/// before casting it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Decrypt();

		/// <summary>
		/// When the second argument is omitted it is true. The bool crosses as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetContentOID([MarshalAs(UnmanagedType.BStr), In] string bstrSource, [In] bool vbSourceIsURI = true);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
		void JoinSignature();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
		void SplitSignature();
	}

	/// <summary>
	/// Only two members are declared, and both are reached through vtable slots in this order.
	/// </summary>
	[TypeLibType((short)4288), ComImport, Guid("4E48155B-54D1-4D34-9819-3E32565BA11A")]
	public interface IPKIProfile
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		bool CollectData();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
		void LoadXMLTemplate([MarshalAs(UnmanagedType.BStr), In] string bstrFilename);
	}

	[TypeLibType((short)4288), ComImport, Guid("EE941396-963C-4BF7-B088-0A56F92D6E6D")]
	public interface IPKIRequest
	{
		/// <summary>
		/// Only REQUEST_GENERATION_SUCCESS (1) means success. The cast from the native integer does
		/// not reject undefined values, so an unexpected code such as 0 arrives as an unnamed enum
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		REQUEST_GENERATION_RESULT Generate();

		/// <summary>
		/// The defaults differ: Save falls back to FORMAT.DER_TYPE and Export falls back to
		/// FORMAT.BASE64_TYPE. A caller that omits the format therefore gets different encodings
		/// from the two methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void Save([MarshalAs(UnmanagedType.BStr), In] string bstrFilename, [In] FORMAT fFormat = FORMAT.DER_TYPE);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Export([In] FORMAT fFormat = FORMAT.BASE64_TYPE);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Send();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		void Import([MarshalAs(UnmanagedType.BStr), In] string bstrReq);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		void Display();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		void Load([MarshalAs(UnmanagedType.BStr), In] string bstrFilename);

		/// <summary>
		/// The argument is one of the two REFRESH_STATUS_TYPE values, 1 or 2. The VARIANT result
		/// must be type-checked by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object RefreshStatus([In] REFRESH_STATUS_TYPE enmRST);

		/// <summary>
		/// This returns REQUEST_SENDING_RESULT, where success is 1, not SEND_EMAIL_RESULT, where
		/// success is 0. Comparing against the wrong enum would turn success into failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		REQUEST_SENDING_RESULT SendEmail();

		/// <summary>
		/// The collection goes in and comes back as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PKIRequests RunSendingPKIRequestWizard([MarshalAs(UnmanagedType.Interface), In] PKIRequests pVal);
	}

	[TypeLibType((short)4288), ComImport, Guid("38CCF780-9650-46A0-909A-0A544233D119")]
	public interface IPKIRequestStore
	{
		/// <summary>
		/// Omitting the path passes an empty BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void Open([In] PROFILESTORETYPE stStoreType, [MarshalAs(UnmanagedType.BStr), In] string bstrPath = "");

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		void Save();
	}

	[ComImport, Guid("91B88CCE-3D73-4E56-87BF-0559D3E7F076"), TypeLibType((short)4288)]
	public interface IPKIRequests
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		void Add([MarshalAs(UnmanagedType.Interface), In] PKIRequest addVal);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		void Remove([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		void Clear();

		/// <summary>
		/// SpecialName marks this as the getter of a parameterized property keyed by a string ID.
		/// C# cannot declare a named indexed property, so it is called as a method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		PKIRequest get_Request([MarshalAs(UnmanagedType.BStr), In] string bstrID);
	}

	[TypeLibType((short)4288), ComImport, Guid("E68CCDAE-8769-4344-9ED3-F13A0E1A84C5")]
	public interface IProfile
	{
		string ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		/// <summary>
		/// Detach and SilentLevel can be read and set. ID and Name are read-only.
		/// </summary>
		bool Detach { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
		SILENT_LEVEL SilentLevel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		bool Display();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
		bool CollectData([In] WIZARD_TYPE enmWizardType);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
		CHECKING_RESULT CheckData([In] WIZARD_TYPE enmOperation);

		/// <summary>
		/// The PIN crosses as a BSTR and the certificate as a VARIANT, so any object the marshaller
		/// can wrap in a VARIANT is accepted here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
		void SetCertificate([In] CERTTYPE ctType, [MarshalAs(UnmanagedType.BStr), In] string bstrPIN, [MarshalAs(UnmanagedType.Struct), In] object newVal);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCertificate([In] CERTTYPE ctType);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPIN([In] CERTTYPE ctType);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
		void UpdateToPolicy();

		/// <summary>
		/// The certificate crosses as an interface pointer. The result is the
		/// CERTIFICATE_WORKABILITY value the component returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
		CERTIFICATE_WORKABILITY CheckCertificate([MarshalAs(UnmanagedType.Interface), In] Certificate pCheckingCertificate, [In] CERTIFICATE_PUPROSE enmCertType);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Certificates GetVerifiedCertificates([In] CERTIFICATE_VERIFY_LEVEL cvLevel);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
		void SetVerifiedCertificates([In] CERTIFICATE_VERIFY_LEVEL cvLevel, [MarshalAs(UnmanagedType.Interface), In] Certificates pVal);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(70)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Profile Clone();

		/// <summary>
		/// The getter and setter share DispId 82 because they are the get and put halves of one
		/// parameterized property. PROFILEEXITFORMAT selects the encoding: BASE64 = 0, DER = 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(82), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_EncryptedExtension([In] PROFILEEXITFORMAT enmFormat);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(82), SpecialName]
		void set_EncryptedExtension([In] PROFILEEXITFORMAT enmFormat, [MarshalAs(UnmanagedType.BStr), In] string pVal);
	}

	[TypeLibType((short)4288), ComImport, Guid("A1D00952-CCD7-49F4-B2B8-A8F661686FAB")]
	public interface IProfileStore
	{
		/// <summary>
		/// Store is read-only and returns the store's Profiles collection.
		/// </summary>
		Profiles Store { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void Display();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void Open([In] PROFILESTORETYPE stStoreType, [MarshalAs(UnmanagedType.BStr), In] string bstrPath = "");

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		void Close();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		void Save();

		/// <summary>
		/// Download and Upload both take the service profile as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		void Download([MarshalAs(UnmanagedType.Interface), In] IServiceProfile pServiceProfile);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		void Upload([MarshalAs(UnmanagedType.Interface), In] IServiceProfile pServiceProfile);
	}

	[TypeLibType((short)4288), ComImport, Guid("4BD67068-C7BC-4658-B2FB-5095A993980C")]
	public interface IProfiles
	{
		int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		/// <summary>
		/// DefaultProfile comes back as a VARIANT, not as a Profile. Callers must test its runtime
		/// type, and null for an empty VARIANT, before casting.
		/// </summary>
		object DefaultProfile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void Remove([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		void Add([MarshalAs(UnmanagedType.Interface), In] Profile Profile);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		void Clear();

		/// <summary>
		/// DispId 6 is declared on the indexer, so C# callers write profiles[i]. The index is a
		/// 32-bit integer whose starting value is not fixed here.
		/// </summary>
		[DispId(6)]
		Profile this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[TypeLibType((short)4288), ComImport, Guid("5D065C32-3BD5-44A4-92CD-EC8222EDEB27")]
	public interface IRequestCertificate
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void Load([MarshalAs(UnmanagedType.BStr), In] string bstrURI);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		bool Display();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		void Import([MarshalAs(UnmanagedType.BStr), In] string bstrSource);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Export([In] FORMAT fFormat);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		void Generate();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		void Save([MarshalAs(UnmanagedType.BStr), In] string bstrURI, [In] FORMAT fFormat);

		/// <summary>
		/// The Optional and DefaultParameterValue attributes give the same defaults as C# "= value"
		/// syntax. A caller may therefore write Send() and pass "", null and 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Send([MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string bstrCAName, [MarshalAs(UnmanagedType.Interface), In, Optional, DefaultParameterValue(null)] Certificate pIssuer, [In, Optional, DefaultParameterValue(0)] int Flags);

		/// <summary>
		/// Only Flags is optional here. The request ID, CA address and issuer must always be
		/// supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Retry([In] int lRequestID, [MarshalAs(UnmanagedType.BStr), In] string bstrCAAddress, [MarshalAs(UnmanagedType.Interface), In] Certificate pIssuer, [In, Optional, DefaultParameterValue(0)] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CreateSelfSignedCertificate();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object RetrievePending([MarshalAs(UnmanagedType.Interface), In] Certificate pRequest, [In, Optional, DefaultParameterValue(0)] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object SendInstall();

		/// <summary>
		/// REQUEST_TYPE values are distinct bits, so a combined value such as REQUEST_TYPE_ALL can
		/// be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		bool CollectData([In] REQUEST_TYPE enmRT);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Certificate GenerateSelfSigned();
	}

	[TypeLibType((short)4288), ComImport, Guid("AF777772-19ED-4D88-9E2D-C3DBF94B80CA")]
	public interface IRequestTemplate
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
		void LoadXMLTemplate([MarshalAs(UnmanagedType.BStr), In] string bstrFilename);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
		void Import([MarshalAs(UnmanagedType.BStr), In] string bstrSource);
	}

	[ComImport, Guid("B64A8BFD-DE32-407F-98E1-64B8DE68C5F0"), TypeLibType((short)4288)]
	public interface IRequestTemplates
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void Add([MarshalAs(UnmanagedType.Interface), In] CRequestTemplate pINewRequestTemplate);

		/// <summary>
		/// The index crosses as a VARIANT, so the object passed decides what VARIANT type the
		/// component receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		void Remove([MarshalAs(UnmanagedType.Struct), In] object varIndex);
	}

	[TypeLibType((short)4288), ComImport, Guid("9FDDC103-40C9-4C6C-842F-BE70DBC997BB")]
	public interface IServiceProfile
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		bool Display();
	}

	[ComImport, TypeLibType((short)4288), Guid("1C5E0721-814B-456A-9208-35014DFD342D")]
	public interface ISignature
	{
		Certificate Certificate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		/// <summary>
		/// Omitting the detached-source argument passes an empty BSTR. The result is the
		/// VERIFYSTATUS value the component returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		VERIFYSTATUS Verify([In] VERIFYFLAG vfFlag, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string bstrDetachedSourceURI);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		void Display([MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string bstrDetachedSourceURI);

		/// <summary>
		/// A parameterized property getter that takes the certificate to look up and returns a
		/// VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(18), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_RevocationValue([MarshalAs(UnmanagedType.Interface), In] Certificate Certificate);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Export([In] FORMAT fFormat, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceURI);
	}
}
