/*
 * Connects managed event handlers to the event source of a COM workbook object. Each add method
 * finds the connection point the first time it is needed. It then creates a fresh sink helper,
 * advises it to get a cookie, stores the handler in that helper's field for one event, and keeps
 * the helper in a shared list. Each remove method scans that list for the first helper holding an
 * equal handler for the same event, unadvises its cookie and drops it. When the last helper goes,
 * the connection point and list are cleared so the next add starts over, and every add and remove
 * locks the instance so they never interleave on that shared state.
 */
using System; 
namespace Excel { 
	/// <summary>
	/// With no class interface generated, COM clients reach this type only through the interfaces
	/// it implements.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("00020819-0000-0000-C000-000000000046")]
	public class Workbook :  __Workbook,  WorkbookEvents_Event {
		/// <summary>
		/// Callers must hold the lock on this instance. Every add calls this when the connection
		/// point field is null, which is before the first subscription or after the last one was
		/// removed.
		/// </summary>
		private void InitWorkbookEvents() {
			System.Runtime.InteropServices.UCOMIConnectionPoint cp = null;
			// Casting the COM wrapper to the container interface makes the runtime query the
			// underlying object for it, and an object that does not support it throws
			// InvalidCastException here.
			System.Runtime.InteropServices.UCOMIConnectionPointContainer cpc = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)(this);
			// Interface id of the outgoing event interface whose connection point is requested.
			System.Guid eventsIid = typeof(WorkbookEvents).GUID;
			// A failing HRESULT from FindConnectionPoint surfaces as an exception, and because the
			// assignments come after it, both fields then stay unset.
			cpc.FindConnectionPoint(ref eventsIid, out cp);
			m_WorkbookEventsCP = cp;
			// A fresh list replaces any earlier one; this only runs while the connection point is
			// null, and the remove methods null this list at the same moment they null the point.
			m_aWorkbookEventsHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Sink helpers currently advised, in subscription order, one per handler whatever its
		/// event; null until the first add and again after the last helper is removed.
		/// </summary>
		private System.Collections.ArrayList m_aWorkbookEventsHelpers;
		/// <summary>
		/// Connection point for the event interface; its null state is the signal that
		/// InitWorkbookEvents must run before the next Advise.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_WorkbookEventsCP;
		/// <summary>
		/// Subscribes one handler by giving it its own sink object and its own connection to the
		/// workbook.
		/// </summary>
		public override void add_PivotTableOpenConnection(WorkbookEvents_PivotTableOpenConnectionEventHandler handler) {
			// Locking the instance keeps lazy initialization, Advise and the list update from
			// interleaving with other add or remove calls on this workbook.
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				// Advise registers the helper with the event source and returns the cookie naming
				// this connection; if it throws, nothing reaches the list.
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				// The cookie is the only key Unadvise accepts, so it travels with the helper to
				// the matching remove.
				sinkHelper.m_dwCookie = cookie;
				// Only this event's delegate field is assigned on the helper, which is how the
				// remove methods tell helpers of different events apart.
				sinkHelper.m_PivotTableOpenConnectionDelegate = handler;
				// Adding after Advise keeps the list limited to helpers that hold a live
				// connection.
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Unsubscribes the first helper, in add order, whose PivotTableOpenConnection handler
		/// equals the one given; a handler with no match leaves everything as it was.
		/// </summary>
		public override void remove_PivotTableOpenConnection(WorkbookEvents_PivotTableOpenConnectionEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				// Count is taken before removal, and the loop breaks right after RemoveAt, so the
				// stale bound never indexes the shortened list.
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					// Delegate equality compares target and method, so a newly built delegate for
					// the same method on the same object matches the subscribed one. Helpers
					// advised for other events leave this field unassigned and fail the null test.
					if ((sinkHelper.m_PivotTableOpenConnectionDelegate != null) && (sinkHelper.m_PivotTableOpenConnectionDelegate.Equals(handler))) {
						// The helper leaves the list before Unadvise runs, so if Unadvise throws,
						// the list no longer holds it.
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						// count is the size before RemoveAt, so 1 means the list is now empty.
						// Example: with two helpers, removing one sees count 2 and keeps the
						// state; removing the other sees count 1 and clears both fields.
						if (count <= 1) {
							// Clearing the connection point makes the next add call
							// InitWorkbookEvents again, which finds the point anew and builds a
							// fresh list.
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						// Only one helper goes per call, so a handler added twice needs two
						// removes, each ending one of its two connections.
						break;
					}
				}
			}
		}
		/// <summary>
		/// Subscribing both an open and a close connection handler leaves two helpers in the list,
		/// each advised separately with its own cookie.
		/// </summary>
		public override void add_PivotTableCloseConnection(WorkbookEvents_PivotTableCloseConnectionEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_PivotTableCloseConnectionDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Only the close connection field of each helper is compared, so the same delegate
		/// subscribed as an open connection handler is left in place.
		/// </summary>
		public override void remove_PivotTableCloseConnection(WorkbookEvents_PivotTableCloseConnectionEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_PivotTableCloseConnectionDelegate != null) && (sinkHelper.m_PivotTableCloseConnectionDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// On the first add to a fresh instance, initialization creates the list, and this call
		/// brings its size from 0 to 1.
		/// </summary>
		public override void add_SheetPivotTableUpdate(WorkbookEvents_SheetPivotTableUpdateEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetPivotTableUpdateDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// The scan starts at index 0. With helpers [SheetChange, SheetPivotTableUpdate], it skips
		/// the first by its null field here and removes index 1.
		/// </summary>
		public override void remove_SheetPivotTableUpdate(WorkbookEvents_SheetPivotTableUpdateEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetPivotTableUpdateDelegate != null) && (sinkHelper.m_SheetPivotTableUpdateDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Ten hyperlink handlers mean ten helpers and ten cookies, and the event source calls each
		/// advised sink on every event.
		/// </summary>
		public override void add_SheetFollowHyperlink(WorkbookEvents_SheetFollowHyperlinkEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetFollowHyperlinkDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Unadvise gets the cookie stored at add time, ending only that connection and leaving
		/// other helpers' connections intact.
		/// </summary>
		public override void remove_SheetFollowHyperlink(WorkbookEvents_SheetFollowHyperlinkEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetFollowHyperlinkDelegate != null) && (sinkHelper.m_SheetFollowHyperlinkDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// The lock is on this instance, so subscriptions on two different workbooks proceed
		/// independently with separate connection points and lists.
		/// </summary>
		public override void add_SheetChange(WorkbookEvents_SheetChangeEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetChangeDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// RemoveAt shifts later helpers down one slot, so the remaining helpers keep their add
		/// order for later searches.
		/// </summary>
		public override void remove_SheetChange(WorkbookEvents_SheetChangeEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetChangeDelegate != null) && (sinkHelper.m_SheetChangeDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// The 0 given to cookie is overwritten through Advise's out parameter before it is stored
		/// on the helper.
		/// </summary>
		public override void add_SheetCalculate(WorkbookEvents_SheetCalculateEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetCalculateDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Example: with helpers [h1, h2] both for SheetCalculate, removing h2 skips index 0
		/// because h1 differs and removes index 1. Since count was 2, the connection point stays.
		/// </summary>
		public override void remove_SheetCalculate(WorkbookEvents_SheetCalculateEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetCalculateDelegate != null) && (sinkHelper.m_SheetCalculateDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Initialization runs inside the lock, so two threads subscribing at once cannot both find
		/// the connection point and each build a list.
		/// </summary>
		public override void add_SheetDeactivate(WorkbookEvents_SheetDeactivateEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetDeactivateDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// A handler never added for SheetDeactivate walks the whole list and returns with no
		/// Unadvise and no change to the fields.
		/// </summary>
		public override void remove_SheetDeactivate(WorkbookEvents_SheetDeactivateEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetDeactivateDelegate != null) && (sinkHelper.m_SheetDeactivateDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Helpers are appended in call order, which is also the order the remove methods search
		/// them.
		/// </summary>
		public override void add_SheetActivate(WorkbookEvents_SheetActivateEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetActivateDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// When one delegate is subscribed to several events, only the helper whose SheetActivate
		/// field holds it is touched here.
		/// </summary>
		public override void remove_SheetActivate(WorkbookEvents_SheetActivateEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetActivateDelegate != null) && (sinkHelper.m_SheetActivateDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// A new helper per call, rather than one shared sink, lets each helper carry exactly one
		/// cookie and one delegate.
		/// </summary>
		public override void add_SheetBeforeRightClick(WorkbookEvents_SheetBeforeRightClickEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetBeforeRightClickDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// If this removes the final helper of any event kind, the list becomes null until the next
		/// add recreates it.
		/// </summary>
		public override void remove_SheetBeforeRightClick(WorkbookEvents_SheetBeforeRightClickEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetBeforeRightClickDelegate != null) && (sinkHelper.m_SheetBeforeRightClickDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// After every handler has been removed, an add here finds the connection point null and
		/// rebuilds it before advising.
		/// </summary>
		public override void add_SheetBeforeDoubleClick(WorkbookEvents_SheetBeforeDoubleClickEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetBeforeDoubleClickDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// The matched helper is unadvised by its own cookie, so double-click helpers added earlier
		/// or later keep receiving calls.
		/// </summary>
		public override void remove_SheetBeforeDoubleClick(WorkbookEvents_SheetBeforeDoubleClickEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetBeforeDoubleClickDelegate != null) && (sinkHelper.m_SheetBeforeDoubleClickDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Subscribing the same handler to SheetSelectionChange and SheetChange creates two
		/// helpers, one per event field.
		/// </summary>
		public override void add_SheetSelectionChange(WorkbookEvents_SheetSelectionChangeEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SheetSelectionChangeDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removing from one event never disturbs another event's helper, since each helper matches
		/// through one field only.
		/// </summary>
		public override void remove_SheetSelectionChange(WorkbookEvents_SheetSelectionChangeEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_SheetSelectionChangeDelegate != null) && (sinkHelper.m_SheetSelectionChangeDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// The helper is advised before its delegate field is assigned, and it joins the list only
		/// after both are recorded.
		/// </summary>
		public override void add_WindowDeactivate(WorkbookEvents_WindowDeactivateEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowDeactivateDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Example: with helpers [Open, WindowDeactivate, Open], count is 3, and removing the
		/// WindowDeactivate handler at index 1 leaves two helpers and keeps the connection point.
		/// </summary>
		public override void remove_WindowDeactivate(WorkbookEvents_WindowDeactivateEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_WindowDeactivateDelegate != null) && (sinkHelper.m_WindowDeactivateDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Every add shares the single connection point held in the field, however many events are
		/// subscribed.
		/// </summary>
		public override void add_WindowActivate(WorkbookEvents_WindowActivateEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowActivateDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// A loop that ends without a match leaves count and both fields untouched.
		/// </summary>
		public override void remove_WindowActivate(WorkbookEvents_WindowActivateEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_WindowActivateDelegate != null) && (sinkHelper.m_WindowActivateDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// If this add runs after InitWorkbookEvents failed on an earlier call, the null connection
		/// point sends it through initialization again.
		/// </summary>
		public override void add_WindowResize(WorkbookEvents_WindowResizeEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowResizeDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// The comparison calls Equals on the stored delegate, never on the argument, so a null
		/// argument simply fails to match.
		/// </summary>
		public override void remove_WindowResize(WorkbookEvents_WindowResizeEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_WindowResizeDelegate != null) && (sinkHelper.m_WindowResizeDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Subscribing for AddinUninstall uses the same connection as AddinInstall; both kinds of
		/// helper sit in the one list.
		/// </summary>
		public override void add_AddinUninstall(WorkbookEvents_AddinUninstallEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_AddinUninstallDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removing the AddinUninstall handler ends its connection, while any AddinInstall helpers
		/// keep theirs.
		/// </summary>
		public override void remove_AddinUninstall(WorkbookEvents_AddinUninstallEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_AddinUninstallDelegate != null) && (sinkHelper.m_AddinUninstallDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// The helper is kept in the list after Advise, which holds the only reference this class
		/// keeps to it.
		/// </summary>
		public override void add_AddinInstall(WorkbookEvents_AddinInstallEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_AddinInstallDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// With a single AddinInstall helper and nothing else, count is 1, so this removal also
		/// resets the connection point and list.
		/// </summary>
		public override void remove_AddinInstall(WorkbookEvents_AddinInstallEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_AddinInstallDelegate != null) && (sinkHelper.m_AddinInstallDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// A NewSheet subscription made after a full reset goes into a newly created list, never
		/// the cleared one.
		/// </summary>
		public override void add_NewSheet(WorkbookEvents_NewSheetEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_NewSheetDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// The first equal NewSheet handler in add order is the one unadvised, so with duplicates
		/// the earliest connection ends first.
		/// </summary>
		public override void remove_NewSheet(WorkbookEvents_NewSheetEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_NewSheetDelegate != null) && (sinkHelper.m_NewSheetDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Each BeforePrint handler has its own connection, so the number of advised connections
		/// always equals the list size.
		/// </summary>
		public override void add_BeforePrint(WorkbookEvents_BeforePrintEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BeforePrintDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Breaking after the first match means the rest of the list is not visited once a
		/// BeforePrint helper is removed.
		/// </summary>
		public override void remove_BeforePrint(WorkbookEvents_BeforePrintEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_BeforePrintDelegate != null) && (sinkHelper.m_BeforePrintDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// The lock covers the whole add, so a concurrent remove cannot clear the list between
		/// initialization and Add.
		/// </summary>
		public override void add_BeforeSave(WorkbookEvents_BeforeSaveEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BeforeSaveDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Count and removal happen under the same lock, so no add can grow the list between
		/// reading count and the reset test.
		/// </summary>
		public override void remove_BeforeSave(WorkbookEvents_BeforeSaveEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_BeforeSaveDelegate != null) && (sinkHelper.m_BeforeSaveDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// BeforeClose is subscribed the same way as every other event: lazy init, Advise, store
		/// cookie and delegate, append.
		/// </summary>
		public override void add_BeforeClose(WorkbookEvents_BeforeCloseEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BeforeCloseDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Example: with helpers [BeforeClose] only, count is 1; after the removal the connection
		/// point and list are both null.
		/// </summary>
		public override void remove_BeforeClose(WorkbookEvents_BeforeCloseEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_BeforeCloseDelegate != null) && (sinkHelper.m_BeforeCloseDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Deactivate helpers share the list with the sheet-level and window-level ones; only the
		/// assigned field marks their event.
		/// </summary>
		public override void add_Deactivate(WorkbookEvents_DeactivateEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DeactivateDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// A Deactivate handler equal only to a subscribed Activate handler does not match, since
		/// only the Deactivate field is compared.
		/// </summary>
		public override void remove_Deactivate(WorkbookEvents_DeactivateEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_DeactivateDelegate != null) && (sinkHelper.m_DeactivateDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// A second Activate subscription of the same delegate advises a second sink rather than
		/// reusing the first.
		/// </summary>
		public override void add_Activate(WorkbookEvents_ActivateEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ActivateDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// After removing one of two identical Activate subscriptions, the other connection stays
		/// advised until a second remove.
		/// </summary>
		public override void remove_Activate(WorkbookEvents_ActivateEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_ActivateDelegate != null) && (sinkHelper.m_ActivateDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// An Open subscription made on a fresh instance triggers initialization before its Advise.
		/// </summary>
		public override void add_Open(WorkbookEvents_OpenEventHandler handler) {
			lock(this) {
				if (m_WorkbookEventsCP == null)
					InitWorkbookEvents();
				WorkbookEvents_SinkHelper sinkHelper = new WorkbookEvents_SinkHelper();
				int cookie = 0;
				m_WorkbookEventsCP.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OpenDelegate = handler;
				m_aWorkbookEventsHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// When the removed Open helper was the only one left, the whole event state returns to the
		/// null state of a new instance.
		/// </summary>
		public override void remove_Open(WorkbookEvents_OpenEventHandler handler) {
			lock(this) {
				if (m_aWorkbookEventsHelpers == null) {
					return;
				}
				int count = m_aWorkbookEventsHelpers.Count;
				for (int i = 0; i < count; ++i) {
					WorkbookEvents_SinkHelper sinkHelper = (WorkbookEvents_SinkHelper)m_aWorkbookEventsHelpers[i];
					if ((sinkHelper.m_OpenDelegate != null) && (sinkHelper.m_OpenDelegate.Equals(handler))) {
						m_aWorkbookEventsHelpers.RemoveAt(i);
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
						if (count <= 1) {
							m_WorkbookEventsCP = null;
							m_aWorkbookEventsHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Leaves the connection point and helper list null; the first add creates them.
		/// </summary>
		public Workbook() {}
		/// <summary>
		/// Runs the finalization logic directly, then asks the runtime to skip the finalizer, so it
		/// executes once per disposal instead of again at collection.
		/// </summary>
		public virtual void Dispose() {
			// Unadvises every helper still listed, so no handler is called after disposal.
			lock(this) {
				if (m_aWorkbookEventsHelpers != null) {
					foreach (WorkbookEvents_SinkHelper sinkHelper in m_aWorkbookEventsHelpers)
						m_WorkbookEventsCP.Unadvise(sinkHelper.m_dwCookie);
					m_WorkbookEventsCP = null;
					m_aWorkbookEventsHelpers = null;
				}
			}
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
