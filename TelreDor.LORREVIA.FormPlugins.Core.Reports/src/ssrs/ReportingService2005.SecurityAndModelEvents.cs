/*
 * Declares ReportingService2005 as a SoapHttpClientProtocol client and exposes its completion
 * events through explicit add and remove accessors over the class's private delegate fields. Every
 * accessor follows one lock-free pattern. It reads the field, builds a new delegate with
 * Delegate.Combine or Delegate.Remove, and publishes it through Interlocked.CompareExchange only
 * if the field still holds what was read, looping otherwise. Each event touches only its own
 * field, so subscribing to one never makes another retry. Because delegates are immutable, anyone
 * copying a field sees a complete invocation list, never a half-updated one.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.Reports.ssrs {
    using System.Xml.Serialization;
    public partial class ReportingService2005 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ListSubscriptionsCompletedEventHandler ListSubscriptionsCompleted {
            // Example: the field is null and H1 subscribes. Combine(null, H1) returns H1, and
            // CompareExchange finds null equal to previous, stores H1 and returns null, so the
            // loop exits after one pass.
            add {
                ListSubscriptionsCompletedEventHandler current = this.ListSubscriptionsCompletedEvent;
                ListSubscriptionsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListSubscriptionsCompletedEventHandler updated = ((ListSubscriptionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The return value is what the field held just before the call. If it differs
                    // from previous, another thread published first and the loop rebuilds from
                    // that newer list.
                    current = System.Threading.Interlocked.CompareExchange<ListSubscriptionsCompletedEventHandler>(ref this.ListSubscriptionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Delegate.Remove drops the last occurrence of value. A handler that was never added
            // gives back the same list, the exchange succeeds, and nothing changes.
            remove {
                ListSubscriptionsCompletedEventHandler current = this.ListSubscriptionsCompletedEvent;
                ListSubscriptionsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListSubscriptionsCompletedEventHandler updated = ((ListSubscriptionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListSubscriptionsCompletedEventHandler>(ref this.ListSubscriptionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListSubscriptionsUsingDataSourceCompletedEventHandler ListSubscriptionsUsingDataSourceCompleted {
            // Two threads add A and B to a list holding H, and A stores H+A first. B's exchange
            // then finds H+A instead of H, returns it, and B retries and stores H+A+B, so neither
            // handler is lost.
            add {
                ListSubscriptionsUsingDataSourceCompletedEventHandler current = this.ListSubscriptionsUsingDataSourceCompletedEvent;
                ListSubscriptionsUsingDataSourceCompletedEventHandler previous;
                do {
                    previous = current;
                    ListSubscriptionsUsingDataSourceCompletedEventHandler updated = ((ListSubscriptionsUsingDataSourceCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // On success current equals previous and the loop ends; on failure current
                    // holds the other thread's list for the next pass.
                    current = System.Threading.Interlocked.CompareExchange<ListSubscriptionsUsingDataSourceCompletedEventHandler>(ref this.ListSubscriptionsUsingDataSourceCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Removing the only subscribed handler makes Remove return null, which puts the field
            // back in its unsubscribed state.
            remove {
                ListSubscriptionsUsingDataSourceCompletedEventHandler current = this.ListSubscriptionsUsingDataSourceCompletedEvent;
                ListSubscriptionsUsingDataSourceCompletedEventHandler previous;
                do {
                    previous = current;
                    ListSubscriptionsUsingDataSourceCompletedEventHandler updated = ((ListSubscriptionsUsingDataSourceCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListSubscriptionsUsingDataSourceCompletedEventHandler>(ref this.ListSubscriptionsUsingDataSourceCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListExtensionsCompletedEventHandler ListExtensionsCompleted {
            // Combine never alters the delegate being read; it always makes a new one, which is
            // why a fresh updated value is built on every pass of the loop.
            add {
                ListExtensionsCompletedEventHandler current = this.ListExtensionsCompletedEvent;
                ListExtensionsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListExtensionsCompletedEventHandler updated = ((ListExtensionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListExtensionsCompletedEventHandler>(ref this.ListExtensionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Unsubscribing null is a no-op: Remove(previous, null) returns previous, and the
            // exchange writes back the same reference.
            remove {
                ListExtensionsCompletedEventHandler current = this.ListExtensionsCompletedEvent;
                ListExtensionsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListExtensionsCompletedEventHandler updated = ((ListExtensionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListExtensionsCompletedEventHandler>(ref this.ListExtensionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListEventsCompletedEventHandler ListEventsCompleted {
            // Subscribing null changes nothing, since Combine with a null second argument returns
            // the first unchanged.
            add {
                ListEventsCompletedEventHandler current = this.ListEventsCompletedEvent;
                ListEventsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListEventsCompletedEventHandler updated = ((ListEventsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListEventsCompletedEventHandler>(ref this.ListEventsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // When no handler is subscribed, Remove(null, value) yields null, the exchange swaps
            // null for null, and the loop ends at once.
            remove {
                ListEventsCompletedEventHandler current = this.ListEventsCompletedEvent;
                ListEventsCompletedEventHandler previous;
                do {
                    previous = current;
                    ListEventsCompletedEventHandler updated = ((ListEventsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListEventsCompletedEventHandler>(ref this.ListEventsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event FireEventCompletedEventHandler FireEventCompleted {
            // Adding the same handler twice stores it twice, so it would run twice per raise; each
            // later removal takes out one copy.
            add {
                FireEventCompletedEventHandler current = this.FireEventCompletedEvent;
                FireEventCompletedEventHandler previous;
                do {
                    previous = current;
                    FireEventCompletedEventHandler updated = ((FireEventCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<FireEventCompletedEventHandler>(ref this.FireEventCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // With H, G, H subscribed, removing H takes the last H and leaves H, G.
            remove {
                FireEventCompletedEventHandler current = this.FireEventCompletedEvent;
                FireEventCompletedEventHandler previous;
                do {
                    previous = current;
                    FireEventCompletedEventHandler updated = ((FireEventCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<FireEventCompletedEventHandler>(ref this.FireEventCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListTasksCompletedEventHandler ListTasksCompleted {
            // The order of the resulting invocation list follows the order in which exchanges
            // succeed, not the order in which threads entered add.
            add {
                ListTasksCompletedEventHandler current = this.ListTasksCompletedEvent;
                ListTasksCompletedEventHandler previous;
                // The loop test compares through object casts to get a reference comparison. The
                // delegate equality operator compares invocation lists and could treat an equal
                // but different list as unchanged.
                do {
                    previous = current;
                    ListTasksCompletedEventHandler updated = ((ListTasksCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListTasksCompletedEventHandler>(ref this.ListTasksCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // A multicast value is removed only as a contiguous run. From A, B, C, removing B+C
            // leaves A, while removing A+C leaves all three.
            remove {
                ListTasksCompletedEventHandler current = this.ListTasksCompletedEvent;
                ListTasksCompletedEventHandler previous;
                do {
                    previous = current;
                    ListTasksCompletedEventHandler updated = ((ListTasksCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListTasksCompletedEventHandler>(ref this.ListTasksCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListRolesCompletedEventHandler ListRolesCompleted {
            // No lock is taken, so subscribing never waits on a monitor; a thread that loses a
            // race just loops again with the value it was handed.
            add {
                ListRolesCompletedEventHandler current = this.ListRolesCompletedEvent;
                ListRolesCompletedEventHandler previous;
                do {
                    previous = current;
                    ListRolesCompletedEventHandler updated = ((ListRolesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListRolesCompletedEventHandler>(ref this.ListRolesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // A stale first read of the field costs at most an extra pass: the exchange fails,
            // hands back the current value, and the next pass removes from that.
            remove {
                ListRolesCompletedEventHandler current = this.ListRolesCompletedEvent;
                ListRolesCompletedEventHandler previous;
                do {
                    previous = current;
                    ListRolesCompletedEventHandler updated = ((ListRolesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListRolesCompletedEventHandler>(ref this.ListRolesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateRoleCompletedEventHandler CreateRoleCompleted {
            // previous records the exact instance the new list was built from; the exchange
            // compares against it, not against whatever current holds later.
            add {
                CreateRoleCompletedEventHandler current = this.CreateRoleCompletedEvent;
                CreateRoleCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateRoleCompletedEventHandler updated = ((CreateRoleCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<CreateRoleCompletedEventHandler>(ref this.CreateRoleCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Each removal pass recomputes from previous, so a handler another thread added
            // between passes stays in the list that gets stored.
            remove {
                CreateRoleCompletedEventHandler current = this.CreateRoleCompletedEvent;
                CreateRoleCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateRoleCompletedEventHandler updated = ((CreateRoleCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<CreateRoleCompletedEventHandler>(ref this.CreateRoleCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event DeleteRoleCompletedEventHandler DeleteRoleCompleted {
            // The field is read without a barrier, but a mismatched read is caught by
            // CompareExchange, which compares against the live field value.
            add {
                DeleteRoleCompletedEventHandler current = this.DeleteRoleCompletedEvent;
                DeleteRoleCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteRoleCompletedEventHandler updated = ((DeleteRoleCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DeleteRoleCompletedEventHandler>(ref this.DeleteRoleCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Removing a handler a second time after adding it once leaves the list unchanged,
            // since Remove finds nothing to take.
            remove {
                DeleteRoleCompletedEventHandler current = this.DeleteRoleCompletedEvent;
                DeleteRoleCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteRoleCompletedEventHandler updated = ((DeleteRoleCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DeleteRoleCompletedEventHandler>(ref this.DeleteRoleCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetRolePropertiesCompletedEventHandler GetRolePropertiesCompleted {
            // Adding a multicast value appends all of its entries in order: H plus (A+B) gives H,
            // A, B.
            add {
                GetRolePropertiesCompletedEventHandler current = this.GetRolePropertiesCompletedEvent;
                GetRolePropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetRolePropertiesCompletedEventHandler updated = ((GetRolePropertiesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetRolePropertiesCompletedEventHandler>(ref this.GetRolePropertiesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Removing the whole current list at once, such as H+A from H+A, yields null and
            // empties the field.
            remove {
                GetRolePropertiesCompletedEventHandler current = this.GetRolePropertiesCompletedEvent;
                GetRolePropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetRolePropertiesCompletedEventHandler updated = ((GetRolePropertiesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetRolePropertiesCompletedEventHandler>(ref this.GetRolePropertiesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetRolePropertiesCompletedEventHandler SetRolePropertiesCompleted {
            // Each add publishes a new delegate, so a raiser that copied the field beforehand
            // still invokes the older list without the new handler.
            add {
                SetRolePropertiesCompletedEventHandler current = this.SetRolePropertiesCompletedEvent;
                SetRolePropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetRolePropertiesCompletedEventHandler updated = ((SetRolePropertiesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetRolePropertiesCompletedEventHandler>(ref this.SetRolePropertiesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // A raiser holding an earlier copy likewise still calls a handler that is being
            // removed; removal affects only later reads of the field.
            remove {
                SetRolePropertiesCompletedEventHandler current = this.SetRolePropertiesCompletedEvent;
                SetRolePropertiesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetRolePropertiesCompletedEventHandler updated = ((SetRolePropertiesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetRolePropertiesCompletedEventHandler>(ref this.SetRolePropertiesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetSystemPoliciesCompletedEventHandler GetSystemPoliciesCompleted {
            // The loop exits only after a successful exchange, so when add returns the handler is
            // in the field's list at that moment.
            add {
                GetSystemPoliciesCompletedEventHandler current = this.GetSystemPoliciesCompletedEvent;
                GetSystemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSystemPoliciesCompletedEventHandler updated = ((GetSystemPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSystemPoliciesCompletedEventHandler>(ref this.GetSystemPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Remove compares handlers by target and method, so a separately created delegate for
            // the same instance method still matches and is removed.
            remove {
                GetSystemPoliciesCompletedEventHandler current = this.GetSystemPoliciesCompletedEvent;
                GetSystemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSystemPoliciesCompletedEventHandler updated = ((GetSystemPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSystemPoliciesCompletedEventHandler>(ref this.GetSystemPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetSystemPoliciesCompletedEventHandler SetSystemPoliciesCompleted {
            // Under contention the loop may run several times, but each failed pass means another
            // thread's exchange succeeded, so the threads as a group never stall.
            add {
                SetSystemPoliciesCompletedEventHandler current = this.SetSystemPoliciesCompletedEvent;
                SetSystemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetSystemPoliciesCompletedEventHandler updated = ((SetSystemPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetSystemPoliciesCompletedEventHandler>(ref this.SetSystemPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // A new lambda written at the removal site compiles to a different method from the one
            // subscribed, so it removes nothing.
            remove {
                SetSystemPoliciesCompletedEventHandler current = this.SetSystemPoliciesCompletedEvent;
                SetSystemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetSystemPoliciesCompletedEventHandler updated = ((SetSystemPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetSystemPoliciesCompletedEventHandler>(ref this.SetSystemPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetPoliciesCompletedEventHandler GetPoliciesCompleted {
            // Only this event's field is passed to CompareExchange, so this accessor never touches
            // the handlers of the other events.
            add {
                GetPoliciesCompletedEventHandler current = this.GetPoliciesCompletedEvent;
                GetPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPoliciesCompletedEventHandler updated = ((GetPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPoliciesCompletedEventHandler>(ref this.GetPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Remove returns a delegate of the field's type or null, so the cast back to
            // GetPoliciesCompletedEventHandler succeeds just as in add.
            remove {
                GetPoliciesCompletedEventHandler current = this.GetPoliciesCompletedEvent;
                GetPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPoliciesCompletedEventHandler updated = ((GetPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPoliciesCompletedEventHandler>(ref this.GetPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetPoliciesCompletedEventHandler SetPoliciesCompleted {
            // Example: with list A, B, adding C gives Combine(A+B, C) = A, B, C, which is stored
            // if the field still holds A+B.
            add {
                SetPoliciesCompletedEventHandler current = this.SetPoliciesCompletedEvent;
                SetPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetPoliciesCompletedEventHandler updated = ((SetPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetPoliciesCompletedEventHandler>(ref this.SetPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Example: with list A, B, C, removing B gives A, C. It is stored only if the field
            // still holds A+B+C; otherwise it is recomputed from what the exchange returned.
            remove {
                SetPoliciesCompletedEventHandler current = this.SetPoliciesCompletedEvent;
                SetPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    SetPoliciesCompletedEventHandler updated = ((SetPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetPoliciesCompletedEventHandler>(ref this.SetPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event InheritParentSecurityCompletedEventHandler InheritParentSecurityCompleted {
            // The generic CompareExchange works on reference types only, which the delegate field
            // is, so the swap needs no cast to object.
            add {
                InheritParentSecurityCompletedEventHandler current = this.InheritParentSecurityCompletedEvent;
                InheritParentSecurityCompletedEventHandler previous;
                do {
                    previous = current;
                    InheritParentSecurityCompletedEventHandler updated = ((InheritParentSecurityCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<InheritParentSecurityCompletedEventHandler>(ref this.InheritParentSecurityCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // After remove returns, later reads of this field no longer include the handler,
            // provided it was present when the successful pass ran.
            remove {
                InheritParentSecurityCompletedEventHandler current = this.InheritParentSecurityCompletedEvent;
                InheritParentSecurityCompletedEventHandler previous;
                do {
                    previous = current;
                    InheritParentSecurityCompletedEventHandler updated = ((InheritParentSecurityCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<InheritParentSecurityCompletedEventHandler>(ref this.InheritParentSecurityCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetSystemPermissionsCompletedEventHandler GetSystemPermissionsCompleted {
            // add does not check for duplicates; every call appends value once more.
            add {
                GetSystemPermissionsCompletedEventHandler current = this.GetSystemPermissionsCompletedEvent;
                GetSystemPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSystemPermissionsCompletedEventHandler updated = ((GetSystemPermissionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSystemPermissionsCompletedEventHandler>(ref this.GetSystemPermissionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // An unknown handler leaves the field as it was, and remove reports nothing, so a
            // caller can't tell whether anything was taken out.
            remove {
                GetSystemPermissionsCompletedEventHandler current = this.GetSystemPermissionsCompletedEvent;
                GetSystemPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSystemPermissionsCompletedEventHandler updated = ((GetSystemPermissionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSystemPermissionsCompletedEventHandler>(ref this.GetSystemPermissionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetPermissionsCompletedEventHandler GetPermissionsCompleted {
            // Combine(previous, value) places value after the existing entries, so earlier
            // subscribers run before later ones on a synchronous raise.
            add {
                GetPermissionsCompletedEventHandler current = this.GetPermissionsCompletedEvent;
                GetPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPermissionsCompletedEventHandler updated = ((GetPermissionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPermissionsCompletedEventHandler>(ref this.GetPermissionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Remove searches from the end, so with A, B, A the trailing A goes first and a second
            // removal takes the leading one.
            remove {
                GetPermissionsCompletedEventHandler current = this.GetPermissionsCompletedEvent;
                GetPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetPermissionsCompletedEventHandler updated = ((GetPermissionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetPermissionsCompletedEventHandler>(ref this.GetPermissionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event LogonUserCompletedEventHandler LogonUserCompleted {
            // These accessor bodies differ from the others only in handler type and field name, so
            // they behave identically.
            add {
                LogonUserCompletedEventHandler current = this.LogonUserCompletedEvent;
                LogonUserCompletedEventHandler previous;
                do {
                    previous = current;
                    LogonUserCompletedEventHandler updated = ((LogonUserCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<LogonUserCompletedEventHandler>(ref this.LogonUserCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Removing from a one-handler list that holds something other than value returns that
            // handler unchanged: Remove(G, H) is G.
            remove {
                LogonUserCompletedEventHandler current = this.LogonUserCompletedEvent;
                LogonUserCompletedEventHandler previous;
                do {
                    previous = current;
                    LogonUserCompletedEventHandler updated = ((LogonUserCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<LogonUserCompletedEventHandler>(ref this.LogonUserCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event LogoffCompletedEventHandler LogoffCompleted {
            // Example with a retry: the field holds A and this thread builds A+L. Another thread
            // removes A first and stores null. The exchange returns null rather than A, so the
            // next pass builds Combine(null, L), which is L alone.
            add {
                LogoffCompletedEventHandler current = this.LogoffCompletedEvent;
                LogoffCompletedEventHandler previous;
                do {
                    previous = current;
                    LogoffCompletedEventHandler updated = ((LogoffCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<LogoffCompletedEventHandler>(ref this.LogoffCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Because of do-while, the loop runs at least once, even when the field is null and
            // there is nothing to remove.
            remove {
                LogoffCompletedEventHandler current = this.LogoffCompletedEvent;
                LogoffCompletedEventHandler previous;
                do {
                    previous = current;
                    LogoffCompletedEventHandler updated = ((LogoffCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<LogoffCompletedEventHandler>(ref this.LogoffCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event CreateModelCompletedEventHandler CreateModelCompleted {
            // CreateModelCompletedEventHandler takes CreateModelCompletedEventArgs rather than
            // AsyncCompletedEventArgs, but the accessor logic doesn't depend on the argument type.
            add {
                CreateModelCompletedEventHandler current = this.CreateModelCompletedEvent;
                CreateModelCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateModelCompletedEventHandler updated = ((CreateModelCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<CreateModelCompletedEventHandler>(ref this.CreateModelCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Remove matches only a handler of the same delegate type, which the event signature
            // already guarantees.
            remove {
                CreateModelCompletedEventHandler current = this.CreateModelCompletedEvent;
                CreateModelCompletedEventHandler previous;
                do {
                    previous = current;
                    CreateModelCompletedEventHandler updated = ((CreateModelCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<CreateModelCompletedEventHandler>(ref this.CreateModelCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetModelDefinitionCompletedEventHandler GetModelDefinitionCompleted {
            // GetModelDefinition's handler has its own argument type too; subscribing works
            // exactly as for the others.
            add {
                GetModelDefinitionCompletedEventHandler current = this.GetModelDefinitionCompletedEvent;
                GetModelDefinitionCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelDefinitionCompletedEventHandler updated = ((GetModelDefinitionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelDefinitionCompletedEventHandler>(ref this.GetModelDefinitionCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // A removal that races with an add retries until one exchange wins, and the loser's
            // next pass includes the winner's change.
            remove {
                GetModelDefinitionCompletedEventHandler current = this.GetModelDefinitionCompletedEvent;
                GetModelDefinitionCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelDefinitionCompletedEventHandler updated = ((GetModelDefinitionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelDefinitionCompletedEventHandler>(ref this.GetModelDefinitionCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event SetModelDefinitionCompletedEventHandler SetModelDefinitionCompleted {
            // SetModelDefinition is the third handler type here with its own event arguments; the
            // accessor pattern is unchanged.
            add {
                SetModelDefinitionCompletedEventHandler current = this.SetModelDefinitionCompletedEvent;
                SetModelDefinitionCompletedEventHandler previous;
                do {
                    previous = current;
                    SetModelDefinitionCompletedEventHandler updated = ((SetModelDefinitionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetModelDefinitionCompletedEventHandler>(ref this.SetModelDefinitionCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Remove returns a new delegate whenever it takes something out, so a raiser holding
            // the old list keeps a consistent snapshot.
            remove {
                SetModelDefinitionCompletedEventHandler current = this.SetModelDefinitionCompletedEvent;
                SetModelDefinitionCompletedEventHandler previous;
                do {
                    previous = current;
                    SetModelDefinitionCompletedEventHandler updated = ((SetModelDefinitionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetModelDefinitionCompletedEventHandler>(ref this.SetModelDefinitionCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListModelPerspectivesCompletedEventHandler ListModelPerspectivesCompleted {
            // current seeds the first pass, and every failed exchange refreshes it with the
            // field's live value.
            add {
                ListModelPerspectivesCompletedEventHandler current = this.ListModelPerspectivesCompletedEvent;
                ListModelPerspectivesCompletedEventHandler previous;
                do {
                    previous = current;
                    ListModelPerspectivesCompletedEventHandler updated = ((ListModelPerspectivesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListModelPerspectivesCompletedEventHandler>(ref this.ListModelPerspectivesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Example: the field holds A, B while thread X removes A and thread Y adds C. If Y
            // wins, X's exchange returns A+B+C, and X retries and stores B, C.
            remove {
                ListModelPerspectivesCompletedEventHandler current = this.ListModelPerspectivesCompletedEvent;
                ListModelPerspectivesCompletedEventHandler previous;
                do {
                    previous = current;
                    ListModelPerspectivesCompletedEventHandler updated = ((ListModelPerspectivesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListModelPerspectivesCompletedEventHandler>(ref this.ListModelPerspectivesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetUserModelCompletedEventHandler GetUserModelCompleted {
            // Nothing here checks value; any handler of the right type is accepted, including one
            // that throws.
            add {
                GetUserModelCompletedEventHandler current = this.GetUserModelCompletedEvent;
                GetUserModelCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserModelCompletedEventHandler updated = ((GetUserModelCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetUserModelCompletedEventHandler>(ref this.GetUserModelCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Removal leaves no gaps, and the remaining entries keep their order: A, B, C minus B
            // gives A, C.
            remove {
                GetUserModelCompletedEventHandler current = this.GetUserModelCompletedEvent;
                GetUserModelCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserModelCompletedEventHandler updated = ((GetUserModelCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetUserModelCompletedEventHandler>(ref this.GetUserModelCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event ListModelItemChildrenCompletedEventHandler ListModelItemChildrenCompleted {
            // In this accessor pair the field is written only through CompareExchange, so every
            // published list is built from the exact value it replaces.
            add {
                ListModelItemChildrenCompletedEventHandler current = this.ListModelItemChildrenCompletedEvent;
                ListModelItemChildrenCompletedEventHandler previous;
                do {
                    previous = current;
                    ListModelItemChildrenCompletedEventHandler updated = ((ListModelItemChildrenCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListModelItemChildrenCompletedEventHandler>(ref this.ListModelItemChildrenCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // If the exchange fails repeatedly, each retry starts from the latest value the
            // exchange returned, never from the first read.
            remove {
                ListModelItemChildrenCompletedEventHandler current = this.ListModelItemChildrenCompletedEvent;
                ListModelItemChildrenCompletedEventHandler previous;
                do {
                    previous = current;
                    ListModelItemChildrenCompletedEventHandler updated = ((ListModelItemChildrenCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ListModelItemChildrenCompletedEventHandler>(ref this.ListModelItemChildrenCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetModelItemPermissionsCompletedEventHandler GetModelItemPermissionsCompleted {
            // Handlers added here stay referenced by GetModelItemPoliciesCompletedEvent's sibling
            // field GetModelItemPermissionsCompletedEvent until removed, which keeps their targets
            // alive as long as this client.
            add {
                GetModelItemPermissionsCompletedEventHandler current = this.GetModelItemPermissionsCompletedEvent;
                GetModelItemPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelItemPermissionsCompletedEventHandler updated = ((GetModelItemPermissionsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelItemPermissionsCompletedEventHandler>(ref this.GetModelItemPermissionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // A value equal to the whole list turns the field back to null; a value present only
            // partly, not as a contiguous run, leaves it unchanged.
            remove {
                GetModelItemPermissionsCompletedEventHandler current = this.GetModelItemPermissionsCompletedEvent;
                GetModelItemPermissionsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelItemPermissionsCompletedEventHandler updated = ((GetModelItemPermissionsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelItemPermissionsCompletedEventHandler>(ref this.GetModelItemPermissionsCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
        
        /// <remarks/>
        public event GetModelItemPoliciesCompletedEventHandler GetModelItemPoliciesCompleted {
            // Same as every add above: append value and retry until the field is swapped from the
            // exact instance the new list was built from.
            add {
                GetModelItemPoliciesCompletedEventHandler current = this.GetModelItemPoliciesCompletedEvent;
                GetModelItemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelItemPoliciesCompletedEventHandler updated = ((GetModelItemPoliciesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelItemPoliciesCompletedEventHandler>(ref this.GetModelItemPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
            // Takes the last matching run from the list and publishes the result the same way,
            // leaving null when nothing remains.
            remove {
                GetModelItemPoliciesCompletedEventHandler current = this.GetModelItemPoliciesCompletedEvent;
                GetModelItemPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetModelItemPoliciesCompletedEventHandler updated = ((GetModelItemPoliciesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetModelItemPoliciesCompletedEventHandler>(ref this.GetModelItemPoliciesCompletedEvent, updated, previous);
                }
                    while ((object)current != (object)previous);
            }
        }
    }
}
