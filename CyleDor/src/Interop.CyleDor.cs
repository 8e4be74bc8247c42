/*
 * Connects .NET delegates to COM connection-point events for three event interfaces, and provides
 * a sink class for a fourth. Each event provider wraps a COM object cast to
 * IConnectionPointContainer. The first add looks up one connection point and creates a list of
 * sinks. Every add then creates a sink helper, registers it with Advise, stores the cookie and
 * handler in it and appends it to the list; when COM raises an event, the helper forwards the
 * argument to its delegate. Remove unadvises the first sink holding an equal delegate and releases
 * the connection point once the list would be empty, while add and remove both lock on the
 * provider instance.
 */
namespace CyleDor {
    /// <summary>
    /// Hidden from type-library browsers and given no class interface, so COM reaches this object
    /// only through the event interface it implements; one instance backs exactly one Advise
    /// registration.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISignatureEvents_SinkHelper : _ISignatureEvents {
        /// <summary>
        /// Handler this sink forwards to; it stays null until the provider assigns it after Advise,
        /// and while null OnVerify does nothing.
        /// </summary>
        public _ISignatureEvents_OnVerifyEventHandler m_OnVerifyDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink, which the provider hands back to Unadvise on
        /// removal; it stays zero until registration.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called through the event interface when the source raises the event; the argument passes
        /// through unchanged, and an exception from the handler propagates out of this call.
        /// </summary>
        public void OnVerify(System.Object a) {
            if (m_OnVerifyDelegate != null) {
                m_OnVerifyDelegate(a);
            }
            return;
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates sinks; each
        /// starts with no handler and a zero cookie.
        /// </summary>
        internal _ISignatureEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnVerifyDelegate = null;
        }
    }

    sealed partial class _ISignatureEvents_EventProvider : _ISignatureEvents_Event, System.IDisposable {
        /// <summary>
        /// Source object cast in the constructor; it is queried only inside Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Registered sinks in order of addition; null before the first add and again after the
        /// last removal, which remove uses to see that nothing is registered.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means Init has not run yet or everything was released, and add relies on that null
        /// to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the provider's lock, from an add method; if FindConnectionPoint fails,
        /// its exception escapes before either field is assigned, so a later add retries the
        /// lookup.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // These 16 bytes form the interface ID passed by reference to FindConnectionPoint to
            // select which outgoing interface of the container to connect to.
            System.Guid tempGuid = new System.Guid(new byte[] {
                110,
                231,
                29,
                250,
                142,
                205,
                211,
                65,
                190,
                90,
                252,
                233,
                57,
                102,
                133,
                94
            });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
            // A fresh list is created each time the connection point is looked up, so no sink from
            // a released connection point carries over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice registers two separate sinks, so the handler then runs
        /// twice per event and needs two removes.
        /// </summary>
        public void add_OnVerify(_ISignatureEvents_OnVerifyEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _ISignatureEvents_SinkHelper sinkHelper = new _ISignatureEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the handler is stored, so an event raised in between reaches
                // a sink with a null delegate and is dropped; if Advise throws, the sink never
                // enters the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVerifyDelegate = handler;
                // The list entry is the only record on this side of the cookie that remove needs
                // for Unadvise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Matching uses Delegate.Equals, so a handler matches one added with the same target and
        /// method; a null handler never matches, and removing before any add, or removing a handler
        /// never added, does nothing.
        /// </summary>
        public void remove_OnVerify(_ISignatureEvents_OnVerifyEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    // Count is read once before the loop; the loop breaks right after the single
                    // RemoveAt, so the shortened list is never indexed past its end.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _ISignatureEvents_SinkHelper sinkHelper = (_ISignatureEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnVerifyDelegate != null && sinkHelper.m_OnVerifyDelegate.Equals(handler)) {
                            // Only the first matching sink is removed, even when the same handler
                            // was added more than once.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty:
                            // with two sinks, removing one sees count 2 and keeps the connection
                            // point, and removing the other then sees count 1 and releases it.
                            if (count == 1) {
                                // Drops the runtime wrapper's reference to the connection point;
                                // clearing both fields afterwards makes the next add run Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// The container must implement IConnectionPointContainer or this cast throws
        /// InvalidCastException; no connection point is requested until the first add.
        /// </summary>
        public _ISignatureEvents_EventProvider(System.Object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Finds a non-public instance method named Finalize on this type by reflection and invokes
        /// it on this object, then tells the garbage collector not to run the finalizer again.
        /// </summary>
        public void Dispose() {
            typeof(_ISignatureEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same sink shape as above with two event methods; each instance is made by one add call, so
    /// only the delegate field for that add's event is set and the other stays null.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IEncryptedMessageEvents_SinkHelper : _IEncryptedMessageEvents {
        public _IEncryptedMessageEvents_OnSaveEventHandler m_OnSaveDelegate;
        public _IEncryptedMessageEvents_OnExportEventHandler m_OnExportDelegate;
        /// <summary>
        /// Cookie from Advise, used by the remove methods to unadvise this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A sink created by add_OnExport has no save handler, so for it this call does nothing.
        /// </summary>
        public void OnSave(System.Object a) {
            if (m_OnSaveDelegate != null) {
                m_OnSaveDelegate(a);
            }
            return;
        }

        /// <summary>
        /// A sink created by add_OnSave has no export handler, so for it this call does nothing.
        /// </summary>
        public void OnExport(System.Object a) {
            if (m_OnExportDelegate != null) {
                m_OnExportDelegate(a);
            }
            return;
        }

        internal _IEncryptedMessageEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnSaveDelegate = null;
            m_OnExportDelegate = null;
        }
    }

    sealed partial class _IEncryptedMessageEvents_EventProvider : _IEncryptedMessageEvents_Event, System.IDisposable {
        /// <summary>
        /// Save and export sinks share this one connection point and this one list, side by side in
        /// order of addition.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as the signature provider with this interface's own ID; whichever of
        /// the two add methods runs first triggers it.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] {
                99,
                162,
                251,
                182,
                255,
                169,
                205,
                68,
                141,
                203,
                77,
                104,
                191,
                128,
                147,
                77
            });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnSave(_IEncryptedMessageEvents_OnSaveEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IEncryptedMessageEvents_SinkHelper sinkHelper = new _IEncryptedMessageEvents_SinkHelper();
                int cookie = 0;
                // Every sink is advised for the whole interface, so COM may call both OnSave and
                // OnExport on it; only the method whose delegate is set forwards anything.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSaveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        public void remove_OnSave(_IEncryptedMessageEvents_OnSaveEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IEncryptedMessageEvents_SinkHelper sinkHelper = (_IEncryptedMessageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only sinks with a save delegate can match, so export sinks are passed
                        // over even if they wrap the same target and method.
                        if (sinkHelper.m_OnSaveDelegate != null && sinkHelper.m_OnSaveDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count includes sinks of both events, so one save sink plus one
                            // export sink gives 2 and keeps the connection point; it is released
                            // only when the removed sink was the list's last of either kind.
                            if (count == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        public void add_OnExport(_IEncryptedMessageEvents_OnExportEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IEncryptedMessageEvents_SinkHelper sinkHelper = new _IEncryptedMessageEvents_SinkHelper();
                int cookie = 0;
                // Registration mirrors add_OnSave, differing only in which delegate field is
                // filled.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnExportDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        public void remove_OnExport(_IEncryptedMessageEvents_OnExportEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IEncryptedMessageEvents_SinkHelper sinkHelper = (_IEncryptedMessageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only sinks with an export delegate can match; save sinks are skipped.
                        if (sinkHelper.m_OnExportDelegate != null && sinkHelper.m_OnExportDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // As in remove_OnSave, the size counts both kinds of sink, so release
                            // happens only when no save or export sink remains.
                            if (count == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Casting here means a container lacking IConnectionPointContainer fails at construction
        /// rather than at the first add.
        /// </summary>
        public _IEncryptedMessageEvents_EventProvider(System.Object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose() {
            // Same reflective Finalize call followed by SuppressFinalize as in the signature
            // provider.
            typeof(_IEncryptedMessageEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for two events; as with the message sink, each instance carries the delegate for just
    /// the event it was added for.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IUtilEvents_SinkHelper : _IUtilEvents {
        public _IUtilEvents_OnArchiveEventHandler m_OnArchiveDelegate;
        public _IUtilEvents_OnExtractEventHandler m_OnExtractDelegate;
        /// <summary>
        /// Cookie from Advise, handed back to Unadvise when the matching handler is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Does nothing when this sink was created for the extract event.
        /// </summary>
        public void OnArchive(System.Object a) {
            if (m_OnArchiveDelegate != null) {
                m_OnArchiveDelegate(a);
            }
            return;
        }

        /// <summary>
        /// Does nothing when this sink was created for the archive event.
        /// </summary>
        public void OnExtract(System.Object a) {
            if (m_OnExtractDelegate != null) {
                m_OnExtractDelegate(a);
            }
            return;
        }

        internal _IUtilEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnArchiveDelegate = null;
            m_OnExtractDelegate = null;
        }
    }

    sealed partial class _IUtilEvents_EventProvider : _IUtilEvents_Event, System.IDisposable {
        /// <summary>
        /// Archive and extract sinks share this container's single connection point and list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID for this provider's FindConnectionPoint call, distinct from the other
            // two providers'.
            System.Guid tempGuid = new System.Guid(new byte[] {
                22,
                60,
                216,
                212,
                113,
                95,
                1,
                75,
                185,
                245,
                78,
                14,
                142,
                53,
                151,
                200
            });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnArchive(_IUtilEvents_OnArchiveEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IUtilEvents_SinkHelper sinkHelper = new _IUtilEvents_SinkHelper();
                int cookie = 0;
                // Cookie is taken from Advise before the handler is attached, so an early event is
                // dropped by the null check in the sink.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnArchiveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        public void remove_OnArchive(_IUtilEvents_OnArchiveEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IUtilEvents_SinkHelper sinkHelper = (_IUtilEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only sinks holding an archive delegate are compared; extract sinks never
                        // match here.
                        if (sinkHelper.m_OnArchiveDelegate != null && sinkHelper.m_OnArchiveDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Release happens only when this was the sole sink of either kind, for
                            // example after every extract handler was already removed.
                            if (count == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        public void add_OnExtract(_IUtilEvents_OnExtractEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IUtilEvents_SinkHelper sinkHelper = new _IUtilEvents_SinkHelper();
                int cookie = 0;
                // Each call advises a separate sink, so two extract handlers mean two
                // registrations with the source.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnExtractDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        public void remove_OnExtract(_IUtilEvents_OnExtractEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IUtilEvents_SinkHelper sinkHelper = (_IUtilEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only sinks holding an extract delegate are compared; archive sinks never
                        // match here.
                        if (sinkHelper.m_OnExtractDelegate != null && sinkHelper.m_OnExtractDelegate.Equals(handler)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The list size covers archive sinks too, so an archive sink still
                            // registered keeps the connection point alive.
                            if (count == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Only stores the container; the connection point is looked up lazily by Init.
        /// </summary>
        public _IUtilEvents_EventProvider(System.Object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose() {
            // Reflectively invokes the non-public Finalize on this instance, then suppresses
            // further finalization.
            typeof(_IUtilEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for eight events; whoever sets its delegate fields decides which of the eight calls
    /// reach a handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPKCS7MessageEvents_SinkHelper : _IPKCS7MessageEvents {
        public _IPKCS7MessageEvents_OnEncryptEventHandler m_OnEncryptDelegate;
        public _IPKCS7MessageEvents_OnDecryptEventHandler m_OnDecryptDelegate;
        public _IPKCS7MessageEvents_OnLoadEventHandler m_OnLoadDelegate;
        public _IPKCS7MessageEvents_OnGetSignaturesEventHandler m_OnGetSignaturesDelegate;
        public _IPKCS7MessageEvents_OnSaveEventHandler m_OnSaveDelegate;
        public _IPKCS7MessageEvents_OnSignEventHandler m_OnSignDelegate;
        public _IPKCS7MessageEvents_OnGetSignersEventHandler m_OnGetSignersDelegate;
        public _IPKCS7MessageEvents_OnWipeSourceEventHandler m_OnWipeSourceDelegate;
        /// <summary>
        /// Cookie from Advise identifying this sink's registration with the source.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each forwarding method checks only its own delegate, so fields left null silently drop
        /// their events.
        /// </summary>
        public void OnEncrypt(System.Object a) {
            if (m_OnEncryptDelegate != null) {
                m_OnEncryptDelegate(a);
            }
            return;
        }

        public void OnDecrypt(System.Object a) {
            if (m_OnDecryptDelegate != null) {
                m_OnDecryptDelegate(a);
            }
            return;
        }

        public void OnLoad(System.Object a) {
            if (m_OnLoadDelegate != null) {
                m_OnLoadDelegate(a);
            }
            return;
        }

        public void OnGetSignatures(System.Object a) {
            if (m_OnGetSignaturesDelegate != null) {
                m_OnGetSignaturesDelegate(a);
            }
            return;
        }

        public void OnSave(System.Object a) {
            if (m_OnSaveDelegate != null) {
                m_OnSaveDelegate(a);
            }
            return;
        }

        public void OnSign(System.Object a) {
            if (m_OnSignDelegate != null) {
                m_OnSignDelegate(a);
            }
            return;
        }

        public void OnGetSigners(System.Object a) {
            if (m_OnGetSignersDelegate != null) {
                m_OnGetSignersDelegate(a);
            }
            return;
        }

        /// <summary>
        /// Same forwarding pattern as the other seven methods, with the argument passed unchanged.
        /// </summary>
        public void OnWipeSource(System.Object a) {
            if (m_OnWipeSourceDelegate != null) {
                m_OnWipeSourceDelegate(a);
            }
            return;
        }

        /// <summary>
        /// All eight delegates start null, so the sink forwards nothing until fields are assigned.
        /// </summary>
        internal _IPKCS7MessageEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnEncryptDelegate = null;
            m_OnDecryptDelegate = null;
            m_OnLoadDelegate = null;
            m_OnGetSignaturesDelegate = null;
            m_OnSaveDelegate = null;
            m_OnSignDelegate = null;
            m_OnGetSignersDelegate = null;
            m_OnWipeSourceDelegate = null;
        }
    }
}
