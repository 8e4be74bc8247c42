/*
 * Managed declarations for COM enumerations and for COM classes that handle CRL, CTL and
 * request-template objects, plus an event provider that connects .NET handlers to a COM object's
 * connection point. The extern class methods have no managed body: the runtime forwards each call
 * to the COM object and matches members by their DispId. The provider finds the connection point
 * lazily when the first handler is added. It advises one sink object per handler and keeps the
 * sinks in a single list shared by all events, and it releases the connection point when the last
 * sink is removed. Every add and remove accessor takes the same lock, the provider instance
 * itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace CyleDor
{
    /// <summary>
    /// The values are distinct bits 1, 2 and 4, so they can be OR-ed, for example 1 | 4 = 5.
    /// </summary>
    [Guid("F121218E-DCE0-4309-997D-6A16C803F706")]
    public enum CA_TYPE
    {
        CA_TYPE_CMS = 1,
        CA_TYPE_CRYPTO_PRO = 2,
        CA_TYPE_WEB_SERVICE = 4
    }

    /// <summary>
    /// The values run 1 to 4 in sequence and are not bits. OR-ing two of them yields another member
    /// or an undefined value, for example 1 | 2 = 3, which equals CERTIFICATE_FOR_ENCIPHER.
    /// </summary>
    [Guid("2424798E-4CC9-45C0-A207-AAF53234D9B4")]
    public enum CERTIFICATE_PUPROSE
    {
        CERTIFICATE_FOR_NEW_SIGNATURE = 1,
        CERTIFICATE_FOR_SIGNATURE_VERIFYING = 2,
        CERTIFICATE_FOR_ENCIPHER = 3,
        CERTIFICATE_FOR_DECIPHER = 4
    }

    [Guid("AD72C575-6704-4018-884B-015DE8B092C5")]
    public enum CERTIFICATE_VERIFY_LEVEL
    {
        /// <summary>
        /// CERTIFICATE_VERIFY_CLEAR and CERTIFICATE_VERIFY_UNKNOWN share the value 0, so they
        /// compare equal and cannot be told apart at run time.
        /// </summary>
        CERTIFICATE_VERIFY_CLEAR = 0,
        CERTIFICATE_VERIFY_UNKNOWN = 0,
        /// <summary>
        /// The remaining levels are distinct bits from 1 to 0x20, so they combine, for example
        /// LOCAL_CRL | OCSP = 9. A combined value is tested with a bitwise AND.
        /// </summary>
        CERTIFICATE_VERIFY_LOCAL_CRL = 1,
        CERTIFICATE_VERIFY_ONLINE_CRL = 2,
        CERTIFICATE_VERIFY_REV_PROV = 4,
        CERTIFICATE_VERIFY_OCSP = 8,
        CERTIFICATE_VERIFY_NO_REVOCATION_CHECK = 0x10,
        CERTIFICATE_VERIFY_ONLINE_CRL_WITH_PUBLISH_ATTR = 0x20
    }

    /// <summary>
    /// The values start at 1, so default(CERTIFICATE_WORKABILITY), which is 0, matches no member.
    /// </summary>
    [Guid("E4F230BE-7784-4599-A154-0252E15A964A")]
    public enum CERTIFICATE_WORKABILITY
    {
        CERTIFICATE_ALLOWED = 1,
        CERTIFICATE_RESTRICTED = 2,
        CERTIFICATE_UNKNOWN = 3
    }

    /// <summary>
    /// The values start at 0, so an unset field of this type reads as CERT_FOR_ENCRYPT.
    /// </summary>
    [Guid("5726976F-5D65-4A0E-8811-3AA12C7D19BD")]
    public enum CERTTYPE
    {
        CERT_FOR_ENCRYPT = 0,
        CERT_FOR_DECRYPT = 1,
        CERT_FOR_SIGN = 2,
        CERT_SENDER = 3
    }

    /// <summary>
    /// ALL_OK is 0, so a default-initialized result reads as success. Every other code is non-zero,
    /// for example 6 for NO_DEFAULT_PROFILE.
    /// </summary>
    [Guid("FFF7B851-B09A-4D82-B336-228F1125A696")]
    public enum CHECKING_RESULT
    {
        ALL_OK = 0,
        E_SIGNATURE_MISSING_CERTIFICATE = 1,
        E_ENCRYPTION_MISSING_CERTIFICATE = 2,
        E_ENCRYPTION_MISSING_CRYPTOPROVIDER = 3,
        E_ENCRYPTION_MISSING_ALGORITHM = 4,
        E_ENCRYPTION_MISSING_RECIPIENTS_LIST = 5,
        NO_DEFAULT_PROFILE = 6,
        NO_DECRYPT_CERTIFICATE_IN_PROFILE = 7,
        NO_DECRYPT_CERTIFICATE_IN_STORE = 8,
        DIFFERENT_CERT_TYPES_FOR_ENCRYPTING = 9,
        E_SIGNATURE_INVALID_CERTIFICATE = 10,
        E_SIGNATURE_INVALID_HASH_ALG = 11
    }

    /// <summary>
    /// ComImport with this Guid makes new CRLClass() create the COM object with that class id.
    /// ClassInterface value 0 is ClassInterfaceType.None, so no automatic class interface is
    /// generated and calls go through the implemented interfaces.
    /// </summary>
    [ComImport]
    [Guid("39CE9FAA-FDDC-4A8D-A25B-EA8B593EF0A7")]
    [ClassInterface((short)0)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CRLClass : ICRL, CRL
    {
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Import([In][MarshalAs(UnmanagedType.BStr)] string bstrCRL);
        /// <summary>
        /// bBase64Headers defaults to false here, while Save below defaults the same flag to true,
        /// so omitting it gives different behavior in the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        public virtual extern string Export([In] FORMAT fFormat, [In][Optional][DefaultParameterValue(false)] bool bBase64Headers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string bstrURI);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.BStr)] string bstrURI, [In] FORMAT fFormat, [In][Optional][DefaultParameterValue(true)] bool bBase64Headers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void Display();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9)]
        public virtual extern CRLEntry FindCertificate([In][MarshalAs(UnmanagedType.Struct)] object varCertificate);
        /// <summary>
        /// get_CRLContext and set_CRLContext share DispId 10 and form the getter and setter of one
        /// COM property; the setter takes its value by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        [SpecialName]
        public virtual extern int get_CRLContext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        [SpecialName]
        public virtual extern void set_CRLContext([In] ref int pVal);
        /// <summary>
        /// The result is the VERIFYSTATUS interface type as returned by the COM object, not a
        /// managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern VERIFYSTATUS IsValid();
    }

    /// <summary>
    /// Add takes a CRL interface object, while Remove works by position through lIndex rather than
    /// by object.
    /// </summary>
    [ComImport]
    [ClassInterface((short)0)]
    [Guid("407DFDA9-0F7F-4EC8-A547-FA58D1F58DBD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CRLsClass : ICRLs, CRLs
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CRL addVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Remove([In] int lIndex);
    }

    /// <summary>
    /// Both members load template content, LoadXMLTemplate from a file name and Import from a
    /// string source.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface((short)0)]
    [Guid("2A8DF0EE-EC70-4455-9E08-48FD45973DEE")]
    public class CRequestTemplateClass : IRequestTemplate, CRequestTemplate
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern void LoadXMLTemplate([In][MarshalAs(UnmanagedType.BStr)] string bstrFilename);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        public virtual extern void Import([In][MarshalAs(UnmanagedType.BStr)] string bstrSource);
    }

    /// <summary>
    /// Generate returns its result through the CTL interface, marshalled as an interface pointer.
    /// </summary>
    [Guid("AFCD7261-F9C5-491B-B2B3-5AAA6B8427DE")]
    [ClassInterface((short)0)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CTLBuilderClass : ICTLBuilder, CTLBuilder
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CTL Generate();
    }

    [ClassInterface((short)0)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("456418E0-42CD-4DB4-9175-098F7F85A36A")]
    [ComImport]
    public class CTLClass : ICTL, CTL
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Import([In][MarshalAs(UnmanagedType.BStr)] string bstrCtl);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string bstrURI);
        /// <summary>
        /// Unlike CRLClass.Export, bBase64Headers has no default here, so every caller must pass
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Export([In] FORMAT fFormat, [In] bool bBase64Headers);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.BStr)] string bstrURI, [In] FORMAT fFormat, [In] bool bBase64Headers);
        /// <summary>
        /// DispId 5 pairs this getter with set_CTLContext below for one property; as in CRLClass,
        /// the setter takes the value by reference.
        /// </summary>
        [DispId(5)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_CTLContext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        [SpecialName]
        public virtual extern void set_CTLContext([In] ref int pVal);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Display();
        /// <summary>
        /// A getter with an argument: when the caller omits it, the format is FORMAT.HEX_TYPE.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string get_SequenceNumber([In] FORMAT frmtFormat = FORMAT.HEX_TYPE);
        /// <summary>
        /// vtStore is an optional VARIANT with no default value, so when it is omitted the compiler
        /// passes a missing-value placeholder.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Certificate get_SignerCertificate([In][MarshalAs(UnmanagedType.Struct)][Optional] object vtStore);
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CTLEntry FindSubject([In][MarshalAs(UnmanagedType.Interface)] Certificate pSrchCert);
        /// <summary>
        /// Both arguments have defaults, so calling IsValid() with no arguments checks with
        /// vbIsSignRequired set to true.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern VERIFYSTATUS IsValid([In] bool vbIsSignRequired = true, [In][MarshalAs(UnmanagedType.BStr)] string bstrRequiredUsage = "");
    }

    /// <summary>
    /// Distinct bits 1, 2 and 4 that can be combined, for example STORE_LOCAL_MACHINE | NOT_VERIFY
    /// = 5.
    /// </summary>
    [Guid("8043E75C-D819-4022-BCCD-246B1F04ADF3")]
    public enum CRL_UPDATE_FLAGS
    {
        CRL_UPDATE_STORE_LOCAL_MACHINE = 1,
        CRL_UPDATE_NOT_INSTALL = 2,
        CRL_UPDATE_NOT_VERIFY = 4
    }

    internal sealed partial class _IPKCS7MessageEvents_EventProvider : _IPKCS7MessageEvents_Event, IDisposable
    {
        /// <summary>
        /// The container comes from the object passed to the constructor, and Init uses it only to
        /// look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added, for all seven
        /// events together. It is null before the first add and again after the last handler is
        /// removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove. Each add accessor tests this
        /// field, not the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the interface id built from the byte array below and
        /// starts an empty sink list. It is called from the add accessors, inside the lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid iID = new Guid(new byte[]
            {
                39, 
                135, 
                142,
                39, 
                74, 
                120, 
                41, 
                77, 
                136, 
                227, 
                107, 
                73, 
                192, 
                49, 
                228, 
                226
            });
            // If this lookup throws, m_ConnectionPoint stays null, so the next add runs Init
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out pCP);
            this.m_ConnectionPoint = (IConnectionPoint)pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each event below repeats this scheme and differs only in which delegate field of the
        /// sink helper it sets and then matches on removal.
        /// </summary>
        public event _IPKCS7MessageEvents_OnEncryptEventHandler OnEncrypt
        {
            add
            {
                // Locks on the provider instance. All fourteen accessors in this class take this
                // same lock, so adds and removes for different events are serialized against each
                // other.
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Each add gets its own sink and its own Advise cookie, even for a handler
                    // already added, so adding the same delegate twice creates two COM
                    // subscriptions.
                    _IPKCS7MessageEvents_SinkHelper sinkHelper = new _IPKCS7MessageEvents_SinkHelper();
                    int pdwCookie = 0;
                    // If Advise throws, no sink is stored and the finally below still releases the
                    // lock.
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    // The cookie is kept on the sink because Unadvise needs it to end exactly this
                    // subscription.
                    sinkHelper.m_dwCookie = pdwCookie;
                    // Only this field is assigned here. Sinks for the other events share the same
                    // list, which is why remove tests this field for null before comparing.
                    sinkHelper.m_OnEncryptDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // A null list means no handler of any event is connected, so the remove does
                    // nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is read once, and the loop breaks right after a removal, so
                        // the shortened list is never indexed with the old count.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IPKCS7MessageEvents_SinkHelper sinkHelper = (_IPKCS7MessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Delegate equality compares target and method, so a handler
                                // rebuilt from the same method on the same object still finds its
                                // sink.
                                if (sinkHelper.m_OnEncryptDelegate != null && sinkHelper.m_OnEncryptDelegate.Equals(value))
                                {
                                    // Only the first matching sink is removed, so a handler added
                                    // twice needs two removes to be fully disconnected.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // count is the size before RemoveAt, so count <= 1 means the
                                    // sink just removed was the last of any event. The connection
                                    // point is then released and both fields go back to null. For
                                    // example, with sinks for OnEncrypt and OnSign, the first
                                    // remove sees 2 and keeps the connection point, and the second
                                    // sees 1 and releases it.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as OnEncrypt, matching m_OnDecryptDelegate. Because the list
        /// is shared, a decrypt handler keeps the connection point alive for handlers of other
        /// events, and the reverse.
        /// </summary>
        public event _IPKCS7MessageEvents_OnDecryptEventHandler OnDecrypt
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // A provider whose last handler was removed has a null connection point again,
                    // so this add reconnects through Init.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _IPKCS7MessageEvents_SinkHelper sinkHelper = new _IPKCS7MessageEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnDecryptDelegate = value;
                    // The sink joins the list only after Advise has returned a cookie for it.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IPKCS7MessageEvents_SinkHelper sinkHelper = (_IPKCS7MessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Sinks whose decrypt field is null are passed over, and the scan
                                // moves to the next index.
                                if (sinkHelper.m_OnDecryptDelegate != null && sinkHelper.m_OnDecryptDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // After this release, the next add of any event runs Init
                                        // again and gets a fresh connection point and list.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Declared like the events above; the handler is stored in m_OnLoadDelegate and matched
        /// against it on removal.
        /// </summary>
        public event _IPKCS7MessageEvents_OnLoadEventHandler OnLoad
        {
            add
            {
                // Because the lock object is the provider itself, any other code that locks this
                // same instance also blocks these accessors.
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPKCS7MessageEvents_SinkHelper sinkHelper = new _IPKCS7MessageEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnLoadDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IPKCS7MessageEvents_SinkHelper sinkHelper = (_IPKCS7MessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // A delegate that was never added, or was already removed, matches
                                // nothing, and the loop ends at index == count with no change.
                                if (sinkHelper.m_OnLoadDelegate != null && sinkHelper.m_OnLoadDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Releasing the connection point drops this provider's
                                        // hold on it. The container reference from the constructor
                                        // is kept, so Init can look the connection point up again.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scheme, using m_OnGetSignaturesDelegate on the sink.
        /// </summary>
        public event _IPKCS7MessageEvents_OnGetSignaturesEventHandler OnGetSignatures
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPKCS7MessageEvents_SinkHelper sinkHelper = new _IPKCS7MessageEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnGetSignaturesDelegate = value;
                    // The list keeps add order across events, so removal scans from the oldest
                    // sink.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IPKCS7MessageEvents_SinkHelper sinkHelper = (_IPKCS7MessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Example with the list [encrypt sink, get-signatures sink] when
                                // removing the get-signatures handler: index 0 does not match,
                                // index 1 does, it is removed with RemoveAt(1) and unadvised, and
                                // since count was 2 the connection point stays.
                                if (sinkHelper.m_OnGetSignaturesDelegate != null && sinkHelper.m_OnGetSignaturesDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scheme, using m_OnSaveDelegate on the sink.
        /// </summary>
        public event _IPKCS7MessageEvents_OnSaveEventHandler OnSave
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPKCS7MessageEvents_SinkHelper sinkHelper = new _IPKCS7MessageEvents_SinkHelper();
                    int pdwCookie = 0;
                    // One Advise call per handler means the COM object calls back each sink
                    // separately when it raises its events.
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnSaveDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IPKCS7MessageEvents_SinkHelper sinkHelper = (_IPKCS7MessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (sinkHelper.m_OnSaveDelegate != null && sinkHelper.m_OnSaveDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise runs after RemoveAt, so the sink is already out of
                                    // the list if Unadvise throws, and the finally still releases
                                    // the lock.
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scheme, using m_OnSignDelegate on the sink.
        /// </summary>
        public event _IPKCS7MessageEvents_OnSignEventHandler OnSign
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // On a new provider, or one whose handlers were all removed, the first add
                    // passes through Init here, which creates the list that the add below appends
                    // to.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPKCS7MessageEvents_SinkHelper sinkHelper = new _IPKCS7MessageEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnSignDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IPKCS7MessageEvents_SinkHelper sinkHelper = (_IPKCS7MessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Matching uses this event's own field, so an OnSign handler is
                                // never removed by an unsubscribe from another event.
                                if (sinkHelper.m_OnSignDelegate != null && sinkHelper.m_OnSignDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scheme, using m_OnGetSignersDelegate on the sink.
        /// </summary>
        public event _IPKCS7MessageEvents_OnGetSignersEventHandler OnGetSigners
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPKCS7MessageEvents_SinkHelper sinkHelper = new _IPKCS7MessageEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnGetSignersDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // With an empty list the guard below skips the loop, so the remove changes
                        // nothing.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IPKCS7MessageEvents_SinkHelper sinkHelper = (_IPKCS7MessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (sinkHelper.m_OnGetSignersDelegate != null && sinkHelper.m_OnGetSignersDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Only the last remaining sink triggers this release;
                                        // earlier removes keep the connection point for the sinks
                                        // still listed.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same scheme, using m_OnWipeSourceDelegate on the sink.
        /// </summary>
        public event _IPKCS7MessageEvents_OnWipeSourceEventHandler OnWipeSource
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A new sink is created even when the connection point already exists, so each
                    // handler keeps its own subscription.
                    _IPKCS7MessageEvents_SinkHelper sinkHelper = new _IPKCS7MessageEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                    sinkHelper.m_dwCookie = pdwCookie;
                    sinkHelper.m_OnWipeSourceDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _IPKCS7MessageEvents_SinkHelper sinkHelper = (_IPKCS7MessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // The first sink whose wipe-source field equals the handler is the
                                // one unadvised; later duplicates stay connected.
                                if (sinkHelper.m_OnWipeSourceDelegate != null && sinkHelper.m_OnWipeSourceDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container, and no COM call happens until the first handler is added. The
        /// cast queries the object for IConnectionPointContainer and throws InvalidCastException if
        /// the object does not support it.
        /// </summary>
        public _IPKCS7MessageEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Finds a non-public instance method named Finalize by reflection and invokes it on this
        /// object. It then calls GC.SuppressFinalize so the garbage collector does not finalize the
        /// object later.
        /// </summary>
        public void Dispose()
        {
            typeof(_IPKCS7MessageEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
