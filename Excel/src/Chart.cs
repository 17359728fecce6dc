/*
 * Exposes the chart's COM events as .NET events by giving each subscribed handler its own sink
 * helper advised on the chart's connection point. All twelve events share the same connection
 * point and helper list, which are created lazily by the first add on any event. Each add advises
 * a new helper and stores the handler and its cookie in it. Each remove finds the first helper
 * whose field for that event equals the handler, unadvises it and drops it from the list. When the
 * last helper goes, both shared fields return to null, so the next add looks up the connection
 * point again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Excel
{
	/// <summary>
	/// Wrapper for CoClass class Chart.
	/// </summary>
	[Guid("00020821-0000-0000-c000-000000000046")]
	[ClassInterface(ClassInterfaceType.None)]
	public class Chart: __Chart, ChartEvents_Event
	{
		/// <summary>
		/// Holds one sink helper per subscribed handler, across all events; null until the first
		/// add and again after the last remove.
		/// </summary>
		private ArrayList m_aChartEventsHelpers = null;
		/// <summary>
		/// The chart's event connection point, shared by every event accessor; null means
		/// InitChartEvents must run before the next Advise.
		/// </summary>
		private UCOMIConnectionPoint m_ChartEventsCP = null;

		/// <summary>
		/// Looks up the event connection point and starts an empty helper list; it runs only while
		/// m_ChartEventsCP is null, under the caller's lock.
		/// </summary>
		private void InitChartEvents()
		{
			UCOMIConnectionPoint pCP = null;
			// The cast makes the runtime query the underlying COM object for its connection point
			// container interface.
			UCOMIConnectionPointContainer pCPC = (UCOMIConnectionPointContainer)this;
			Guid eventsIid = typeof(ChartEvents).GUID;
			// The Guid above names the event interface whose connection point is wanted; the
			// found point comes back through pCP.
			pCPC.FindConnectionPoint(ref eventsIid, out pCP);
			m_ChartEventsCP = pCP;
			// A fresh list is made every time, so helpers are never carried over from before a
			// reset.
			m_aChartEventsHelpers = new ArrayList();
		}

		/// <summary>
		/// Each add and remove below follows the same steps as every other event in this class,
		/// differing only in which delegate field of the helper is set or compared.
		/// </summary>
		public override event ChartEvents_CalculateEventHandler Calculate
		{
			add
			{
				// Locking the instance serializes all adds and removes, since every event shares
				// the same connection point and list.
				lock (this)
				{
					// Only the first subscription, or the first after all handlers were removed,
					// triggers the lookup.
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					// Every handler gets a separate Advise, so adding three handlers yields three
					// helpers and three cookies on one connection point.
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					// The cookie is kept so that remove can pass it back to Unadvise for exactly
					// this helper.
					sinkHelper.m_dwCookie = cookie;
					// Only this event's delegate field is assigned on the new helper.
					sinkHelper.m_CalculateDelegate = value;
					// Adding the same handler twice creates two helpers; each remove then takes
					// out one of them.
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					// The count is read before any removal and is used both as the loop bound and
					// for the reset test below.
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						// The null check skips helpers whose Calculate field was not assigned
						// here; Equals matches delegates with the same target and method, not only
						// the same instance.
						if ((null != sinkHelper.m_CalculateDelegate) &&
							sinkHelper.m_CalculateDelegate.Equals(value))
						{
							// The helper is dropped from the list before it is unadvised, with its
							// cookie already held in the local variable.
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							// The count is the one from before removal, so 1 means the list is now
							// empty. For example, with two helpers the first remove sees 2 and
							// keeps the fields, and the second sees 1 and clears them.
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							// The loop stops after the first match, so only one helper is removed
							// per call, even if the handler was added more than once.
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's SeriesChange field, with the same
		/// locking, cookie and reset steps as Calculate.
		/// </summary>
		public override event ChartEvents_SeriesChangeEventHandler SeriesChange
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_SeriesChangeDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_SeriesChangeDelegate) &&
							sinkHelper.m_SeriesChangeDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's Select field; handlers share the list
		/// and connection point with all other events.
		/// </summary>
		public override event ChartEvents_SelectEventHandler Select
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_SelectDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_SelectDelegate) &&
							sinkHelper.m_SelectDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's BeforeDoubleClick field, one advised
		/// helper per handler.
		/// </summary>
		public override event ChartEvents_BeforeDoubleClickEventHandler BeforeDoubleClick
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_BeforeDoubleClickDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_BeforeDoubleClickDelegate) &&
							sinkHelper.m_BeforeDoubleClickDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's DragOver field; removing a handler not
		/// found leaves the list unchanged.
		/// </summary>
		public override event ChartEvents_DragOverEventHandler DragOver
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_DragOverDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_DragOverDelegate) &&
							sinkHelper.m_DragOverDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's DragPlot field, matching by delegate
		/// equality on remove.
		/// </summary>
		public override event ChartEvents_DragPlotEventHandler DragPlot
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_DragPlotDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_DragPlotDelegate) &&
							sinkHelper.m_DragPlotDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's BeforeRightClick field, with one cookie
		/// kept per handler.
		/// </summary>
		public override event ChartEvents_BeforeRightClickEventHandler BeforeRightClick
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_BeforeRightClickDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_BeforeRightClickDelegate) &&
							sinkHelper.m_BeforeRightClickDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's MouseMove field, under the same
		/// instance lock as every other event.
		/// </summary>
		public override event ChartEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_MouseMoveDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_MouseMoveDelegate) &&
							sinkHelper.m_MouseMoveDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's MouseUp field; the last removal on any
		/// event resets the shared state.
		/// </summary>
		public override event ChartEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_MouseUpDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_MouseUpDelegate) &&
							sinkHelper.m_MouseUpDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's MouseDown field, removing only the
		/// first matching helper.
		/// </summary>
		public override event ChartEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_MouseDownDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_MouseDownDelegate) &&
							sinkHelper.m_MouseDownDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's Resize field, with the connection point
		/// looked up lazily on add.
		/// </summary>
		public override event ChartEvents_ResizeEventHandler Resize
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_ResizeDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_ResizeDelegate) &&
							sinkHelper.m_ResizeDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's Deactivate field, sharing the helper
		/// list with all other events.
		/// </summary>
		public override event ChartEvents_DeactivateEventHandler Deactivate
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_DeactivateDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_DeactivateDelegate) &&
							sinkHelper.m_DeactivateDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}

		/// <summary>
		/// Subscribes and unsubscribes through the helper's Activate field, following the same add
		/// and remove steps as Calculate.
		/// </summary>
		public override event ChartEvents_ActivateEventHandler Activate
		{
			add
			{
				lock (this)
				{
					if (m_ChartEventsCP == null) InitChartEvents();
					ChartEvents_SinkHelper sinkHelper = new ChartEvents_SinkHelper();
					int cookie = 0;
					m_ChartEventsCP.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_ActivateDelegate = value;
					m_aChartEventsHelpers.Add(sinkHelper);
				}
			}

			remove
			{
				lock (this)
				{
					if (m_aChartEventsHelpers == null)
					{
						return;
					}
					int count = m_aChartEventsHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						ChartEvents_SinkHelper sinkHelper = (ChartEvents_SinkHelper)m_aChartEventsHelpers[i];
						if ((null != sinkHelper.m_ActivateDelegate) &&
							sinkHelper.m_ActivateDelegate.Equals(value))
						{
							m_aChartEventsHelpers.RemoveAt(i);
							m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								m_ChartEventsCP = null;
								m_aChartEventsHelpers = null;
							}
							break;
						}
					}
				}
			} 
		}


		/// <summary>
		/// Releases all resources used by object.
		/// </summary>
		public virtual void Dispose() 
		{
			// Unadvises every helper still listed and clears both shared fields, so no handler
			// is called after disposal.
			lock (this)
			{
				if (m_aChartEventsHelpers != null)
				{
					foreach (ChartEvents_SinkHelper sinkHelper in m_aChartEventsHelpers)
						m_ChartEventsCP.Unadvise(sinkHelper.m_dwCookie);
					m_ChartEventsCP = null;
					m_aChartEventsHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}

}
