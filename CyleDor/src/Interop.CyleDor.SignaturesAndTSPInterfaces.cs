/*
 * Declares three COM interfaces that the runtime binds to native interfaces by their Guid
 * attributes: a signature collection with a count, indexed access and string export; a
 * timestamp-protocol response; and a timestamp-protocol profile holding server, proxy,
 * authentication and hashing settings. None of them has a body, so every call goes through a
 * runtime-callable wrapper to the native object. Strings cross as BSTRs, and omitted optional
 * arguments are filled in at the call site. No InterfaceType attribute is given, so each interface
 * is treated as dual. That means member order fixes the vtable slots and the DispId values fix
 * late-bound dispatch, and both must match the native side.
 */
namespace CyleDor {
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("43152407-E1D9-4245-BC2A-67D43C2785AE")]
	[TypeLibType((System.Int16)(4288))]
	public interface ISignatures {
		/// <summary>
		/// Count and the indexer take the first two slots after IDispatch's methods, so moving
		/// either one shifts the slot Export is called through.
		/// </summary>
		int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		Signature this[[In] int lIndex] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// A caller that omits both arguments sends FORMAT.XML_TYPE and an empty string, which is
		/// marshaled as a BSTR.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		System.String Export([In] FORMAT fFormat = FORMAT.XML_TYPE, [In] [MarshalAs(UnmanagedType.BStr)] System.String bstrSourceURI = "");
	}

	[ComImport()]
	[Guid("16230C92-9B30-4AB4-B29E-284B4ABA3CFE")]
	[TypeLibType((System.Int16)(4288))]
	public interface ITSPResponse {
		[DispId(1)]
		System.Int32 Accuracy { get; }
		[DispId(2)]
		System.String PolicyID { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(3)]
		System.String SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// The value crosses as an OLE Automation DATE and is turned into a DateTime on the way
		/// back, so it is limited to what that format can hold.
		/// </summary>
		[DispId(4)]
		System.DateTime Time { get; }
		[DispId(5)]
		System.String TSAName { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(6)]
		System.String TSACertificate { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		System.String Export([In] RESPONSE_FORMAT frmResponseFormat);
		/// <summary>
		/// TimeStampToken has only a setter, so managed code can hand a token to the native object
		/// but cannot read it back through this interface.
		/// </summary>
		[DispId(8)]
		System.String TimeStampToken {
			[param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		/// <summary>
		/// Status, StatusString and FailInfo can each be read and written, so managed code can both
		/// inspect and overwrite them.
		/// </summary>
		[DispId(9)]
		System.Int32 Status {
			get;
			[param: In] set;
		}
		[DispId(10)]
		System.String StatusString {
			[return: MarshalAs(UnmanagedType.BStr)] get;
			[param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(11)]
		System.Int32 FailInfo {
			get;
			[param: In] set;
		}
		/// <summary>
		/// The Int32 result is passed through unchanged, and its meaning is defined by the native
		/// implementation.
		/// </summary>
		[DispId(12)]
		System.Int32 VerifyStamp();
		[DispId(13)]
		System.String HashValue { [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(14)]
		System.String HashAlgorithm { [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// PlainData and PlainDataFile are write-only inputs, like TimeStampToken.
		/// </summary>
		[DispId(15)]
		System.String PlainData { [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(16)]
		System.String PlainDataFile { [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
	}

	[ComImport()]
	[Guid("B90D1FDC-E249-4525-829B-DB24A0C532E7")]
	[TypeLibType((System.Int16)(4288))]
	public interface ITSPProfile {
		[DispId(1)]
		System.String PolicyID {
			// Every accessor repeats its property's DispId, so a renumbering has to change all
			// three attributes together.
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get;
			[DispId(1)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(2)]
		System.Boolean UseNonce {
			[DispId(2)] get;
			[DispId(2)] [param: In] set;
		}
		[DispId(3)]
		System.String TSAAddress {
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] get;
			[DispId(3)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(4)]
		TSP_AUTH_TYPE TSAAuthType {
			[DispId(4)] get;
			[DispId(4)] [param: In] set;
		}
		[DispId(5)]
		System.String TSAUserName {
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(5)] get;
			[DispId(5)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(6)]
		System.String TSAPassword {
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(6)] get;
			[DispId(6)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(7)]
		System.String ProxyAddress {
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(7)] get;
			[DispId(7)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(8)]
		TSP_AUTH_TYPE ProxyAuthType {
			[DispId(8)] get;
			[DispId(8)] [param: In] set;
		}
		[DispId(9)]
		System.String ProxyUserName {
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(9)] get;
			[DispId(9)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(10)]
		System.String ProxyPassword {
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(10)] get;
			[DispId(10)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(11)]
		System.Boolean UseProxy {
			[DispId(11)] get;
			[DispId(11)] [param: In] set;
		}
		[DispId(12)]
		System.Boolean UseClientCertificate {
			[DispId(12)] get;
			[DispId(12)] [param: In] set;
		}
		[DispId(13)]
		System.String ClientCertificate {
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(13)] get;
			[DispId(13)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		[DispId(14)]
		HASH_ALGORITHM HashAlg {
			[DispId(14)] get;
			[DispId(14)] [param: In] set;
		}
		[DispId(15)]
		System.Boolean RequestTSACertificate {
			[DispId(15)] get;
			[DispId(15)] [param: In] set;
		}
		[DispId(17)]
		System.String TSPProfileID {
			[return: MarshalAs(UnmanagedType.BStr)] [DispId(17)] get;
			[DispId(17)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}
		/// <summary>
		/// The result comes back as an interface pointer and is wrapped as an ITSPProfile.
		/// </summary>
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ITSPProfile Clone();
	}
}
