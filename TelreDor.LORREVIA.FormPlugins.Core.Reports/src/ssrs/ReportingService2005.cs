/*
 * Declares twenty-six completion events on a partial SOAP client class derived from
 * SoapHttpClientProtocol. They cover report history, item search, schedules, subscriptions, query
 * preparation and extension settings, and each event is backed by its own private delegate field.
 * Every add and remove accessor updates its field without a lock. It reads the current delegate,
 * builds a new one with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange, retrying when another thread changed the field in between. Because
 * delegates are immutable, any code that reads a field gets a fixed snapshot of the handlers, even
 * while subscriptions change.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.Reports.ssrs {
  using System.Web.Services;
  using System.Web.Services.Protocols;
  using System;
  using System.Xml.Serialization;
    
    
  public partial class ReportingService2005 : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Handler list for CreateReportHistorySnapshotCompleted. It is null while nobody is subscribed
    /// and is replaced as a whole by the accessors below, never edited in place.
    /// </summary>
    private CreateReportHistorySnapshotCompletedEventHandler CreateReportHistorySnapshotCompletedEvent;
    
    /// <summary>
    /// Handler list behind SetReportHistoryOptionsCompleted; null means no subscribers.
    /// </summary>
    private SetReportHistoryOptionsCompletedEventHandler SetReportHistoryOptionsCompletedEvent;
    
    /// <summary>
    /// Handler list behind GetReportHistoryOptionsCompleted, swapped by its accessors through
    /// CompareExchange.
    /// </summary>
    private GetReportHistoryOptionsCompletedEventHandler GetReportHistoryOptionsCompletedEvent;
    
    /// <summary>
    /// Handler list behind SetReportHistoryLimitCompleted; starts null like every field here.
    /// </summary>
    private SetReportHistoryLimitCompletedEventHandler SetReportHistoryLimitCompletedEvent;
    
    /// <summary>
    /// Handler list behind GetReportHistoryLimitCompleted.
    /// </summary>
    private GetReportHistoryLimitCompletedEventHandler GetReportHistoryLimitCompletedEvent;
    
    /// <summary>
    /// Handler list behind ListReportHistoryCompleted; it may hold the same handler more than once
    /// if it was added more than once.
    /// </summary>
    private ListReportHistoryCompletedEventHandler ListReportHistoryCompletedEvent;
    
    /// <summary>
    /// Handler list behind DeleteReportHistorySnapshotCompleted.
    /// </summary>
    private DeleteReportHistorySnapshotCompletedEventHandler DeleteReportHistorySnapshotCompletedEvent;
    
    /// <summary>
    /// Handler list behind FindItemsCompleted.
    /// </summary>
    private FindItemsCompletedEventHandler FindItemsCompletedEvent;
    
    /// <summary>
    /// Handler list behind CreateScheduleCompleted.
    /// </summary>
    private CreateScheduleCompletedEventHandler CreateScheduleCompletedEvent;
    
    /// <summary>
    /// Handler list behind DeleteScheduleCompleted.
    /// </summary>
    private DeleteScheduleCompletedEventHandler DeleteScheduleCompletedEvent;
    
    /// <summary>
    /// Handler list behind SetSchedulePropertiesCompleted.
    /// </summary>
    private SetSchedulePropertiesCompletedEventHandler SetSchedulePropertiesCompletedEvent;
    
    /// <summary>
    /// Handler list behind GetSchedulePropertiesCompleted.
    /// </summary>
    private GetSchedulePropertiesCompletedEventHandler GetSchedulePropertiesCompletedEvent;
    
    /// <summary>
    /// Handler list behind ListScheduledReportsCompleted.
    /// </summary>
    private ListScheduledReportsCompletedEventHandler ListScheduledReportsCompletedEvent;
    
    /// <summary>
    /// Handler list behind ListSchedulesCompleted.
    /// </summary>
    private ListSchedulesCompletedEventHandler ListSchedulesCompletedEvent;
    
    /// <summary>
    /// Handler list behind PauseScheduleCompleted.
    /// </summary>
    private PauseScheduleCompletedEventHandler PauseScheduleCompletedEvent;
    
    /// <summary>
    /// Handler list behind ResumeScheduleCompleted.
    /// </summary>
    private ResumeScheduleCompletedEventHandler ResumeScheduleCompletedEvent;
    
    /// <summary>
    /// Handler list behind CreateSubscriptionCompleted.
    /// </summary>
    private CreateSubscriptionCompletedEventHandler CreateSubscriptionCompletedEvent;
    
    /// <summary>
    /// Handler list behind CreateDataDrivenSubscriptionCompleted.
    /// </summary>
    private CreateDataDrivenSubscriptionCompletedEventHandler CreateDataDrivenSubscriptionCompletedEvent;
    
    /// <summary>
    /// Handler list behind SetSubscriptionPropertiesCompleted.
    /// </summary>
    private SetSubscriptionPropertiesCompletedEventHandler SetSubscriptionPropertiesCompletedEvent;
    
    /// <summary>
    /// Handler list behind SetDataDrivenSubscriptionPropertiesCompleted.
    /// </summary>
    private SetDataDrivenSubscriptionPropertiesCompletedEventHandler SetDataDrivenSubscriptionPropertiesCompletedEvent;
    
    /// <summary>
    /// Handler list behind GetSubscriptionPropertiesCompleted.
    /// </summary>
    private GetSubscriptionPropertiesCompletedEventHandler GetSubscriptionPropertiesCompletedEvent;
    
    /// <summary>
    /// Handler list behind GetDataDrivenSubscriptionPropertiesCompleted.
    /// </summary>
    private GetDataDrivenSubscriptionPropertiesCompletedEventHandler GetDataDrivenSubscriptionPropertiesCompletedEvent;
    
    /// <summary>
    /// Handler list behind DeleteSubscriptionCompleted.
    /// </summary>
    private DeleteSubscriptionCompletedEventHandler DeleteSubscriptionCompletedEvent;
    
    /// <summary>
    /// Handler list behind PrepareQueryCompleted.
    /// </summary>
    private PrepareQueryCompletedEventHandler PrepareQueryCompletedEvent;
    
    /// <summary>
    /// Handler list behind GetExtensionSettingsCompleted.
    /// </summary>
    private GetExtensionSettingsCompletedEventHandler GetExtensionSettingsCompletedEvent;
    
    /// <summary>
    /// Handler list behind ValidateExtensionSettingsCompleted, the last of the twenty-six fields,
    /// each paired with one event below.
    /// </summary>
    private ValidateExtensionSettingsCompletedEventHandler ValidateExtensionSettingsCompletedEvent;
    
    /// <remarks/>
    public event CreateReportHistorySnapshotCompletedEventHandler CreateReportHistorySnapshotCompleted {
      // Adds a handler with a read, copy and exchange loop. It takes a snapshot of the field and
      // combines the snapshot with the new handler. It stores the result only if the field still
      // holds the snapshot, and otherwise repeats with whatever the field now holds.
      add {
        // This first read may already be stale by the time of the exchange; the loop below
        // tolerates that instead of taking a lock.
        CreateReportHistorySnapshotCompletedEventHandler inValue = this.CreateReportHistorySnapshotCompletedEvent;
        CreateReportHistorySnapshotCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          // Combine builds a new invocation list and leaves previousValue untouched. With
          // previousValue null and value A, the result is A itself. With value null, the result is
          // previousValue, so adding null changes nothing. The cast is needed because Combine
          // returns Delegate.
          CreateReportHistorySnapshotCompletedEventHandler newValue = ((CreateReportHistorySnapshotCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          // CompareExchange writes newValue only if the field still holds previousValue, and
          // returns what the field held either way. When another thread got in first, that
          // returned delegate becomes the next snapshot.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.CreateReportHistorySnapshotCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Removal mirrors addition with Delegate.Remove in place of Combine, so an add and a remove
      // racing each other both end up reflected in the field.
      remove {
        CreateReportHistorySnapshotCompletedEventHandler inValue = this.CreateReportHistorySnapshotCompletedEvent;
        CreateReportHistorySnapshotCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          // Remove drops the last occurrence of value, so with A, B, A subscribed, removing A
          // leaves A, B. Removing a handler that is not subscribed returns previousValue itself.
          // Removing the only handler yields null.
          CreateReportHistorySnapshotCompletedEventHandler newValue = ((CreateReportHistorySnapshotCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          // After a successful exchange, inValue is the snapshot and the loop ends; otherwise the
          // removal is recomputed from the returned delegate.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.CreateReportHistorySnapshotCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event SetReportHistoryOptionsCompletedEventHandler SetReportHistoryOptionsCompleted {
      // Worked race: thread 1 reads null, then thread 2 stores B. Thread 1 builds A, but its
      // exchange finds B instead of null, writes nothing and returns B. On the second pass thread
      // 1 combines B with A and stores B, A.
      add {
        SetReportHistoryOptionsCompletedEventHandler inValue = this.SetReportHistoryOptionsCompletedEvent;
        SetReportHistoryOptionsCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          SetReportHistoryOptionsCompletedEventHandler newValue = ((SetReportHistoryOptionsCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          // Adding the same handler twice stores it twice, so its invocation list then holds two
          // entries for it.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetReportHistoryOptionsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // A remove that races an add retries the same way, so a failed exchange here does not
      // discard the handler the add just published.
      remove {
        SetReportHistoryOptionsCompletedEventHandler inValue = this.SetReportHistoryOptionsCompletedEvent;
        SetReportHistoryOptionsCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          // Handlers are matched by target and method, so a freshly created delegate for the same
          // method on the same object removes an earlier subscription.
          SetReportHistoryOptionsCompletedEventHandler newValue = ((SetReportHistoryOptionsCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetReportHistoryOptionsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event GetReportHistoryOptionsCompletedEventHandler GetReportHistoryOptionsCompleted {
      // No lock object is involved; the backing field is the only shared state these accessors
      // read or write.
      add {
        GetReportHistoryOptionsCompletedEventHandler inValue = this.GetReportHistoryOptionsCompletedEvent;
        GetReportHistoryOptionsCompletedEventHandler previousValue;
        do  {
          // previousValue pins the snapshot the new list is built from, which is what the loop
          // condition checks against after the exchange.
          previousValue = inValue;
          GetReportHistoryOptionsCompletedEventHandler newValue = ((GetReportHistoryOptionsCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          // A reader that already fetched the old list keeps using it unchanged while this store
          // replaces the field, because the old delegate is never modified.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetReportHistoryOptionsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Removing from an empty event works as follows: Remove(null, value) returns null, the
      // exchange stores null over null, and the loop ends after one pass.
      remove {
        GetReportHistoryOptionsCompletedEventHandler inValue = this.GetReportHistoryOptionsCompletedEvent;
        GetReportHistoryOptionsCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          GetReportHistoryOptionsCompletedEventHandler newValue = ((GetReportHistoryOptionsCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetReportHistoryOptionsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event SetReportHistoryLimitCompletedEventHandler SetReportHistoryLimitCompleted {
      // Each pass allocates a new delegate, so under contention one add may build several lists
      // before one is published; the ones that lose are simply dropped.
      add {
        SetReportHistoryLimitCompletedEventHandler inValue = this.SetReportHistoryLimitCompletedEvent;
        SetReportHistoryLimitCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          SetReportHistoryLimitCompletedEventHandler newValue = ((SetReportHistoryLimitCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          // The ref argument makes CompareExchange act on the field itself rather than on a copy,
          // so the comparison and the write happen as one atomic step.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetReportHistoryLimitCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Detaches a handler from SetReportHistoryLimitCompleted with the same retry loop the add
      // accessor uses.
      remove {
        SetReportHistoryLimitCompletedEventHandler inValue = this.SetReportHistoryLimitCompletedEvent;
        SetReportHistoryLimitCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          // Example: the field holds A, B, and removing B gives A, which is stored if no other
          // thread changed the field meanwhile.
          SetReportHistoryLimitCompletedEventHandler newValue = ((SetReportHistoryLimitCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetReportHistoryLimitCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event GetReportHistoryLimitCompletedEventHandler GetReportHistoryLimitCompleted {
      // Subscribes to GetReportHistoryLimitCompleted. Handlers appear in the list in the order
      // their adds won the exchange, not the order the calls started.
      add {
        GetReportHistoryLimitCompletedEventHandler inValue = this.GetReportHistoryLimitCompletedEvent;
        GetReportHistoryLimitCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          // With A subscribed and value B, newValue is the two-entry list A, B, and A stays first.
          GetReportHistoryLimitCompletedEventHandler newValue = ((GetReportHistoryLimitCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetReportHistoryLimitCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // If the field changes between the read and the exchange, the removal is recomputed from the
      // current list, so the other thread's change is kept.
      remove {
        GetReportHistoryLimitCompletedEventHandler inValue = this.GetReportHistoryLimitCompletedEvent;
        GetReportHistoryLimitCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          // Remove with a null value returns previousValue, so removing null leaves the
          // subscriptions as they were.
          GetReportHistoryLimitCompletedEventHandler newValue = ((GetReportHistoryLimitCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetReportHistoryLimitCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event ListReportHistoryCompletedEventHandler ListReportHistoryCompleted {
      // When nothing else writes the field, the loop finishes after one pass; each extra pass
      // means another thread changed it in between.
      add {
        ListReportHistoryCompletedEventHandler inValue = this.ListReportHistoryCompletedEvent;
        ListReportHistoryCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          ListReportHistoryCompletedEventHandler newValue = ((ListReportHistoryCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ListReportHistoryCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribing from ListReportHistoryCompleted takes out one entry per call, so a handler
      // added three times needs three removals before it is gone.
      remove {
        ListReportHistoryCompletedEventHandler inValue = this.ListReportHistoryCompletedEvent;
        ListReportHistoryCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          ListReportHistoryCompletedEventHandler newValue = ((ListReportHistoryCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          // When value was not subscribed, Remove returns the same delegate, and this exchange
          // succeeds by writing that same delegate back.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ListReportHistoryCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event DeleteReportHistorySnapshotCompletedEventHandler DeleteReportHistorySnapshotCompleted {
      // Attaches to DeleteReportHistorySnapshotCompleted. value may itself be a multicast
      // delegate, and its whole invocation list is appended.
      add {
        DeleteReportHistorySnapshotCompletedEventHandler inValue = this.DeleteReportHistorySnapshotCompletedEvent;
        DeleteReportHistorySnapshotCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          // Example: the field holds A and value is B, C, so newValue is A, B, C.
          DeleteReportHistorySnapshotCompletedEventHandler newValue = ((DeleteReportHistorySnapshotCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.DeleteReportHistorySnapshotCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // A multicast value is removed only where its entries appear together as a run. B, C comes
      // out of A, B, C, but B, A, C is returned unchanged.
      remove {
        DeleteReportHistorySnapshotCompletedEventHandler inValue = this.DeleteReportHistorySnapshotCompletedEvent;
        DeleteReportHistorySnapshotCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          DeleteReportHistorySnapshotCompletedEventHandler newValue = ((DeleteReportHistorySnapshotCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.DeleteReportHistorySnapshotCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event FindItemsCompletedEventHandler FindItemsCompleted {
      // Subscribes to FindItemsCompleted with the same lock-free add, so a subscriber never waits
      // for another; the worst case is an extra pass.
      add {
        FindItemsCompletedEventHandler inValue = this.FindItemsCompletedEvent;
        FindItemsCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          FindItemsCompletedEventHandler newValue = ((FindItemsCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.FindItemsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from FindItemsCompleted. Once the last handler is removed, the field is null
      // again, the same state it starts in.
      remove {
        FindItemsCompletedEventHandler inValue = this.FindItemsCompletedEvent;
        FindItemsCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          FindItemsCompletedEventHandler newValue = ((FindItemsCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.FindItemsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event CreateScheduleCompletedEventHandler CreateScheduleCompleted {
      // Subscribes to CreateScheduleCompleted. The read above the loop happens once per call, and
      // later snapshots come from CompareExchange's return value.
      add {
        CreateScheduleCompletedEventHandler inValue = this.CreateScheduleCompletedEvent;
        CreateScheduleCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          CreateScheduleCompletedEventHandler newValue = ((CreateScheduleCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          // A failed exchange leaves the field exactly as the other thread wrote it, and nothing
          // built in this pass is published.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.CreateScheduleCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from CreateScheduleCompleted using Remove in the same retry loop.
      remove {
        CreateScheduleCompletedEventHandler inValue = this.CreateScheduleCompletedEvent;
        CreateScheduleCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          CreateScheduleCompletedEventHandler newValue = ((CreateScheduleCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.CreateScheduleCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event DeleteScheduleCompletedEventHandler DeleteScheduleCompleted {
      // Subscribes to DeleteScheduleCompleted; the add and remove accessors share only the backing
      // field.
      add {
        DeleteScheduleCompletedEventHandler inValue = this.DeleteScheduleCompletedEvent;
        DeleteScheduleCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          DeleteScheduleCompletedEventHandler newValue = ((DeleteScheduleCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          // On success the returned delegate is the snapshot itself, so previousValue equals
          // inValue and the loop exits.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.DeleteScheduleCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from DeleteScheduleCompleted, recomputing the removal whenever the exchange
      // finds a different list.
      remove {
        DeleteScheduleCompletedEventHandler inValue = this.DeleteScheduleCompletedEvent;
        DeleteScheduleCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          DeleteScheduleCompletedEventHandler newValue = ((DeleteScheduleCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.DeleteScheduleCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event SetSchedulePropertiesCompletedEventHandler SetSchedulePropertiesCompleted {
      // Subscribes to SetSchedulePropertiesCompleted; adding a null handler passes through Combine
      // unchanged and rewrites the same delegate.
      add {
        SetSchedulePropertiesCompletedEventHandler inValue = this.SetSchedulePropertiesCompletedEvent;
        SetSchedulePropertiesCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          SetSchedulePropertiesCompletedEventHandler newValue = ((SetSchedulePropertiesCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetSchedulePropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from SetSchedulePropertiesCompleted; removing a handler twice when it was
      // added once leaves the list unchanged on the second call.
      remove {
        SetSchedulePropertiesCompletedEventHandler inValue = this.SetSchedulePropertiesCompletedEvent;
        SetSchedulePropertiesCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          SetSchedulePropertiesCompletedEventHandler newValue = ((SetSchedulePropertiesCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetSchedulePropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event GetSchedulePropertiesCompletedEventHandler GetSchedulePropertiesCompleted {
      // Subscribes to GetSchedulePropertiesCompleted. Concurrent adds from two threads both
      // survive, in whichever order their exchanges succeed.
      add {
        GetSchedulePropertiesCompletedEventHandler inValue = this.GetSchedulePropertiesCompletedEvent;
        GetSchedulePropertiesCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          GetSchedulePropertiesCompletedEventHandler newValue = ((GetSchedulePropertiesCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetSchedulePropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from GetSchedulePropertiesCompleted; with A, B, C subscribed, removing B
      // leaves A, C in their original order.
      remove {
        GetSchedulePropertiesCompletedEventHandler inValue = this.GetSchedulePropertiesCompletedEvent;
        GetSchedulePropertiesCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          GetSchedulePropertiesCompletedEventHandler newValue = ((GetSchedulePropertiesCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetSchedulePropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event ListScheduledReportsCompletedEventHandler ListScheduledReportsCompleted {
      // Subscribes to ListScheduledReportsCompleted through the same read, combine and exchange
      // cycle.
      add {
        ListScheduledReportsCompletedEventHandler inValue = this.ListScheduledReportsCompletedEvent;
        ListScheduledReportsCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          ListScheduledReportsCompletedEventHandler newValue = ((ListScheduledReportsCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ListScheduledReportsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from ListScheduledReportsCompleted; removing the only handler stores null.
      remove {
        ListScheduledReportsCompletedEventHandler inValue = this.ListScheduledReportsCompletedEvent;
        ListScheduledReportsCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          ListScheduledReportsCompletedEventHandler newValue = ((ListScheduledReportsCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ListScheduledReportsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event ListSchedulesCompletedEventHandler ListSchedulesCompleted {
      // Subscribes to ListSchedulesCompleted. The cast on the Combine result always succeeds here
      // because both operands have this handler type.
      add {
        ListSchedulesCompletedEventHandler inValue = this.ListSchedulesCompletedEvent;
        ListSchedulesCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          ListSchedulesCompletedEventHandler newValue = ((ListSchedulesCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ListSchedulesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from ListSchedulesCompleted; a stale snapshot only costs a retry, never a
      // wrong list.
      remove {
        ListSchedulesCompletedEventHandler inValue = this.ListSchedulesCompletedEvent;
        ListSchedulesCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          ListSchedulesCompletedEventHandler newValue = ((ListSchedulesCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ListSchedulesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event PauseScheduleCompletedEventHandler PauseScheduleCompleted {
      // Subscribes to PauseScheduleCompleted; the new list is published only if the field is still
      // the snapshot it was built from.
      add {
        PauseScheduleCompletedEventHandler inValue = this.PauseScheduleCompletedEvent;
        PauseScheduleCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          PauseScheduleCompletedEventHandler newValue = ((PauseScheduleCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.PauseScheduleCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from PauseScheduleCompleted with the mirrored Remove loop.
      remove {
        PauseScheduleCompletedEventHandler inValue = this.PauseScheduleCompletedEvent;
        PauseScheduleCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          PauseScheduleCompletedEventHandler newValue = ((PauseScheduleCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.PauseScheduleCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event ResumeScheduleCompletedEventHandler ResumeScheduleCompleted {
      // Subscribes to ResumeScheduleCompleted. If two threads add A and B against an empty field,
      // one stores its handler and the other retries, giving either A, B or B, A.
      add {
        ResumeScheduleCompletedEventHandler inValue = this.ResumeScheduleCompletedEvent;
        ResumeScheduleCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          ResumeScheduleCompletedEventHandler newValue = ((ResumeScheduleCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ResumeScheduleCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from ResumeScheduleCompleted; removing a handler that is absent leaves the
      // list untouched.
      remove {
        ResumeScheduleCompletedEventHandler inValue = this.ResumeScheduleCompletedEvent;
        ResumeScheduleCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          ResumeScheduleCompletedEventHandler newValue = ((ResumeScheduleCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ResumeScheduleCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event CreateSubscriptionCompletedEventHandler CreateSubscriptionCompleted {
      // Subscribes to CreateSubscriptionCompleted with the same lock-free add used by every event
      // here.
      add {
        CreateSubscriptionCompletedEventHandler inValue = this.CreateSubscriptionCompletedEvent;
        CreateSubscriptionCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          CreateSubscriptionCompletedEventHandler newValue = ((CreateSubscriptionCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.CreateSubscriptionCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from CreateSubscriptionCompleted; the last occurrence of a duplicated handler
      // is the one removed.
      remove {
        CreateSubscriptionCompletedEventHandler inValue = this.CreateSubscriptionCompletedEvent;
        CreateSubscriptionCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          CreateSubscriptionCompletedEventHandler newValue = ((CreateSubscriptionCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.CreateSubscriptionCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event CreateDataDrivenSubscriptionCompletedEventHandler CreateDataDrivenSubscriptionCompleted {
      // Subscribes to CreateDataDrivenSubscriptionCompleted; each successful add lengthens the
      // invocation list by the number of entries in value.
      add {
        CreateDataDrivenSubscriptionCompletedEventHandler inValue = this.CreateDataDrivenSubscriptionCompletedEvent;
        CreateDataDrivenSubscriptionCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          CreateDataDrivenSubscriptionCompletedEventHandler newValue = ((CreateDataDrivenSubscriptionCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.CreateDataDrivenSubscriptionCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from CreateDataDrivenSubscriptionCompleted, retrying until the removal is
      // computed from the field's current value.
      remove {
        CreateDataDrivenSubscriptionCompletedEventHandler inValue = this.CreateDataDrivenSubscriptionCompletedEvent;
        CreateDataDrivenSubscriptionCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          CreateDataDrivenSubscriptionCompletedEventHandler newValue = ((CreateDataDrivenSubscriptionCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.CreateDataDrivenSubscriptionCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event SetSubscriptionPropertiesCompletedEventHandler SetSubscriptionPropertiesCompleted {
      // Subscribes to SetSubscriptionPropertiesCompleted; the field is written only through
      // CompareExchange in this accessor.
      add {
        SetSubscriptionPropertiesCompletedEventHandler inValue = this.SetSubscriptionPropertiesCompletedEvent;
        SetSubscriptionPropertiesCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          SetSubscriptionPropertiesCompletedEventHandler newValue = ((SetSubscriptionPropertiesCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetSubscriptionPropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from SetSubscriptionPropertiesCompleted with Delegate.Remove in the retry
      // loop.
      remove {
        SetSubscriptionPropertiesCompletedEventHandler inValue = this.SetSubscriptionPropertiesCompletedEvent;
        SetSubscriptionPropertiesCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          SetSubscriptionPropertiesCompletedEventHandler newValue = ((SetSubscriptionPropertiesCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetSubscriptionPropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event SetDataDrivenSubscriptionPropertiesCompletedEventHandler SetDataDrivenSubscriptionPropertiesCompleted {
      // Subscribes to SetDataDrivenSubscriptionPropertiesCompleted; readers of the field see
      // either the list before this add or the list after it.
      add {
        SetDataDrivenSubscriptionPropertiesCompletedEventHandler inValue = this.SetDataDrivenSubscriptionPropertiesCompletedEvent;
        SetDataDrivenSubscriptionPropertiesCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          SetDataDrivenSubscriptionPropertiesCompletedEventHandler newValue = ((SetDataDrivenSubscriptionPropertiesCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetDataDrivenSubscriptionPropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from SetDataDrivenSubscriptionPropertiesCompleted; an empty field stays null
      // after the call.
      remove {
        SetDataDrivenSubscriptionPropertiesCompletedEventHandler inValue = this.SetDataDrivenSubscriptionPropertiesCompletedEvent;
        SetDataDrivenSubscriptionPropertiesCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          SetDataDrivenSubscriptionPropertiesCompletedEventHandler newValue = ((SetDataDrivenSubscriptionPropertiesCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.SetDataDrivenSubscriptionPropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event GetSubscriptionPropertiesCompletedEventHandler GetSubscriptionPropertiesCompleted {
      // Subscribes to GetSubscriptionPropertiesCompleted using the compare-and-retry loop.
      add {
        GetSubscriptionPropertiesCompletedEventHandler inValue = this.GetSubscriptionPropertiesCompletedEvent;
        GetSubscriptionPropertiesCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          GetSubscriptionPropertiesCompletedEventHandler newValue = ((GetSubscriptionPropertiesCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetSubscriptionPropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from GetSubscriptionPropertiesCompleted; with A, A subscribed, one removal
      // leaves a single A.
      remove {
        GetSubscriptionPropertiesCompletedEventHandler inValue = this.GetSubscriptionPropertiesCompletedEvent;
        GetSubscriptionPropertiesCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          GetSubscriptionPropertiesCompletedEventHandler newValue = ((GetSubscriptionPropertiesCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetSubscriptionPropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event GetDataDrivenSubscriptionPropertiesCompletedEventHandler GetDataDrivenSubscriptionPropertiesCompleted {
      // Subscribes to GetDataDrivenSubscriptionPropertiesCompleted; any number of handlers may be
      // combined, including duplicates.
      add {
        GetDataDrivenSubscriptionPropertiesCompletedEventHandler inValue = this.GetDataDrivenSubscriptionPropertiesCompletedEvent;
        GetDataDrivenSubscriptionPropertiesCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          GetDataDrivenSubscriptionPropertiesCompletedEventHandler newValue = ((GetDataDrivenSubscriptionPropertiesCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetDataDrivenSubscriptionPropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from GetDataDrivenSubscriptionPropertiesCompleted, recomputing the removal on
      // every retry.
      remove {
        GetDataDrivenSubscriptionPropertiesCompletedEventHandler inValue = this.GetDataDrivenSubscriptionPropertiesCompletedEvent;
        GetDataDrivenSubscriptionPropertiesCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          GetDataDrivenSubscriptionPropertiesCompletedEventHandler newValue = ((GetDataDrivenSubscriptionPropertiesCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetDataDrivenSubscriptionPropertiesCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event DeleteSubscriptionCompletedEventHandler DeleteSubscriptionCompleted {
      // Subscribes to DeleteSubscriptionCompleted with the same snapshot, combine and exchange
      // steps.
      add {
        DeleteSubscriptionCompletedEventHandler inValue = this.DeleteSubscriptionCompletedEvent;
        DeleteSubscriptionCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          DeleteSubscriptionCompletedEventHandler newValue = ((DeleteSubscriptionCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.DeleteSubscriptionCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from DeleteSubscriptionCompleted; removing null or an absent handler rewrites
      // the current list unchanged.
      remove {
        DeleteSubscriptionCompletedEventHandler inValue = this.DeleteSubscriptionCompletedEvent;
        DeleteSubscriptionCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          DeleteSubscriptionCompletedEventHandler newValue = ((DeleteSubscriptionCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.DeleteSubscriptionCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event PrepareQueryCompletedEventHandler PrepareQueryCompleted {
      // Subscribes to PrepareQueryCompleted; the add appends at the end, so earlier handlers keep
      // their positions.
      add {
        PrepareQueryCompletedEventHandler inValue = this.PrepareQueryCompletedEvent;
        PrepareQueryCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          PrepareQueryCompletedEventHandler newValue = ((PrepareQueryCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.PrepareQueryCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from PrepareQueryCompleted; when several entries match, the last one goes.
      remove {
        PrepareQueryCompletedEventHandler inValue = this.PrepareQueryCompletedEvent;
        PrepareQueryCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          PrepareQueryCompletedEventHandler newValue = ((PrepareQueryCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.PrepareQueryCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event GetExtensionSettingsCompletedEventHandler GetExtensionSettingsCompleted {
      // Subscribes to GetExtensionSettingsCompleted through the lock-free add loop.
      add {
        GetExtensionSettingsCompletedEventHandler inValue = this.GetExtensionSettingsCompletedEvent;
        GetExtensionSettingsCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          GetExtensionSettingsCompletedEventHandler newValue = ((GetExtensionSettingsCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetExtensionSettingsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from GetExtensionSettingsCompleted; the field returns to null after its only
      // handler is removed.
      remove {
        GetExtensionSettingsCompletedEventHandler inValue = this.GetExtensionSettingsCompletedEvent;
        GetExtensionSettingsCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          GetExtensionSettingsCompletedEventHandler newValue = ((GetExtensionSettingsCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.GetExtensionSettingsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
    
    /// <remarks/>
    public event ValidateExtensionSettingsCompletedEventHandler ValidateExtensionSettingsCompleted {
      // Subscribes to ValidateExtensionSettingsCompleted, the last event here, with the same
      // compare-and-retry add.
      add {
        ValidateExtensionSettingsCompletedEventHandler inValue = this.ValidateExtensionSettingsCompletedEvent;
        ValidateExtensionSettingsCompletedEventHandler previousValue;
        do  {
          previousValue = inValue;
          ValidateExtensionSettingsCompletedEventHandler newValue = ((ValidateExtensionSettingsCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
          // The loop condition compares the snapshot with this returned value; a mismatch means
          // another thread wrote first and the combine is redone.
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ValidateExtensionSettingsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
      // Unsubscribes from ValidateExtensionSettingsCompleted with the same Remove and exchange
      // loop as every other event.
      remove {
        ValidateExtensionSettingsCompletedEventHandler inValue = this.ValidateExtensionSettingsCompletedEvent;
        ValidateExtensionSettingsCompletedEventHandler previousValue;
        do {
          previousValue = inValue;
          // Example: the field holds A, B, A and value is A, so newValue is A, B, which is stored
          // if the field is unchanged since the read.
          ValidateExtensionSettingsCompletedEventHandler newValue = ((ValidateExtensionSettingsCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
          inValue = System.Threading.Interlocked.CompareExchange(ref this.ValidateExtensionSettingsCompletedEvent, newValue, previousValue);
        }
        while ((previousValue != inValue));
      }
    }
  }
}
