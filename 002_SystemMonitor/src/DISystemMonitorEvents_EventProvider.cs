/*
 * Adapts COM connection-point events into add and remove accessors for five .NET events. The first
 * add finds the source's connection point, and each add then creates a sink holding just that
 * handler, advises it and keeps it in a list. A remove scans the list for the first sink whose
 * matching delegate equals the handler and unadvises it by its cookie. When that sink was the last
 * one, the remove releases the connection point and drops the list, so the next add starts over.
 * Every accessor locks on the instance.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace SystemMonitor
{
	internal sealed partial class DISystemMonitorEvents_EventProvider : DISystemMonitorEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Cast from the source object in the constructor and used only to look up the connection
		/// point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per added handler. It is null before the first add and again after
		/// the last sink is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Doubles as the setup flag: null means Init must run before the next Advise.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the DISystemMonitorEvents interface, by its GUID. If
		/// FindConnectionPoint throws, m_ConnectionPoint stays null, so the next add retries Init.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			System.Guid g = typeof(DISystemMonitorEvents).GUID;
			this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			this.m_ConnectionPoint = pCP;
			// A fresh list is created each time the connection point is looked up again.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Only stores the cast and makes no connection yet. An object that is not an
		/// IConnectionPointContainer fails here with InvalidCastException.
		/// </summary>
		public DISystemMonitorEvents_EventProvider(object obj)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)obj;
		}
		public void add_OnCounterSelected(DISystemMonitorEvents_OnCounterSelectedEventHandler OnCounterSelectedDelegate)
		{
			// Locking on this serializes every add and remove accessor, so lazy setup and list
			// edits cannot interleave.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// Each handler gets its own sink and its own Advise, so two handlers make two COM
				// connections with separate cookies.
				DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = new DISystemMonitorEvents_SinkHelper();
				int dwCookie = 0;
				// If Advise throws, the sink never reaches the list and the handler stays
				// unsubscribed.
				this.m_ConnectionPoint.Advise(dISystemMonitorEvents_SinkHelper, out dwCookie);
				dISystemMonitorEvents_SinkHelper.m_dwCookie = dwCookie;
				// An event fired between Advise and this line finds the delegate still null and is
				// skipped by the sink's null check.
				dISystemMonitorEvents_SinkHelper.m_OnCounterSelectedDelegate = OnCounterSelectedDelegate;
				this.m_aEventSinkHelpers.Add(dISystemMonitorEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnCounterSelected(DISystemMonitorEvents_OnCounterSelectedEventHandler OnCounterSelectedDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null when nothing is subscribed, so removing a handler that was never added does
				// nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					// count is the size before removal. The loop breaks right after RemoveAt, so
					// the shifted indexes are never read.
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = (DISystemMonitorEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Only sinks that carry this event's delegate can match. If the same
						// handler was added twice, each call removes one sink, the earliest added.
						if (dISystemMonitorEvents_SinkHelper.m_OnCounterSelectedDelegate != null && dISystemMonitorEvents_SinkHelper.m_OnCounterSelectedDelegate.Equals(OnCounterSelectedDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(dISystemMonitorEvents_SinkHelper.m_dwCookie);
							// Example: with count 1, the list is now empty, so the connection
							// point is released and both fields are nulled, making the next add
							// re-run Init.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_OnCounterSelected, storing the handler in the added-event slot of its
		/// sink.
		/// </summary>
		public void add_OnCounterAdded(DISystemMonitorEvents_OnCounterAddedEventHandler OnCounterAddedDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = new DISystemMonitorEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(dISystemMonitorEvents_SinkHelper, out dwCookie);
				dISystemMonitorEvents_SinkHelper.m_dwCookie = dwCookie;
				dISystemMonitorEvents_SinkHelper.m_OnCounterAddedDelegate = OnCounterAddedDelegate;
				this.m_aEventSinkHelpers.Add(dISystemMonitorEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as remove_OnCounterSelected, matching on the added-event delegate.
		/// </summary>
		public void remove_OnCounterAdded(DISystemMonitorEvents_OnCounterAddedEventHandler OnCounterAddedDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = (DISystemMonitorEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (dISystemMonitorEvents_SinkHelper.m_OnCounterAddedDelegate != null && dISystemMonitorEvents_SinkHelper.m_OnCounterAddedDelegate.Equals(OnCounterAddedDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(dISystemMonitorEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as the other add accessors, for the deleted event.
		/// </summary>
		public void add_OnCounterDeleted(DISystemMonitorEvents_OnCounterDeletedEventHandler OnCounterDeletedDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = new DISystemMonitorEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(dISystemMonitorEvents_SinkHelper, out dwCookie);
				dISystemMonitorEvents_SinkHelper.m_dwCookie = dwCookie;
				dISystemMonitorEvents_SinkHelper.m_OnCounterDeletedDelegate = OnCounterDeletedDelegate;
				this.m_aEventSinkHelpers.Add(dISystemMonitorEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as the other remove accessors, matching on the deleted-event delegate.
		/// </summary>
		public void remove_OnCounterDeleted(DISystemMonitorEvents_OnCounterDeletedEventHandler OnCounterDeletedDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = (DISystemMonitorEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (dISystemMonitorEvents_SinkHelper.m_OnCounterDeletedDelegate != null && dISystemMonitorEvents_SinkHelper.m_OnCounterDeletedDelegate.Equals(OnCounterDeletedDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(dISystemMonitorEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as the other add accessors, for the parameterless sample event.
		/// </summary>
		public void add_OnSampleCollected(DISystemMonitorEvents_OnSampleCollectedEventHandler OnSampleCollectedDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = new DISystemMonitorEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(dISystemMonitorEvents_SinkHelper, out dwCookie);
				dISystemMonitorEvents_SinkHelper.m_dwCookie = dwCookie;
				dISystemMonitorEvents_SinkHelper.m_OnSampleCollectedDelegate = OnSampleCollectedDelegate;
				this.m_aEventSinkHelpers.Add(dISystemMonitorEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as the other remove accessors, matching on the sample delegate.
		/// </summary>
		public void remove_OnSampleCollected(DISystemMonitorEvents_OnSampleCollectedEventHandler OnSampleCollectedDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = (DISystemMonitorEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (dISystemMonitorEvents_SinkHelper.m_OnSampleCollectedDelegate != null && dISystemMonitorEvents_SinkHelper.m_OnSampleCollectedDelegate.Equals(OnSampleCollectedDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(dISystemMonitorEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as the other add accessors, for the double-click event.
		/// </summary>
		public void add_OnDblClick(DISystemMonitorEvents_OnDblClickEventHandler OnDblClickDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = new DISystemMonitorEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(dISystemMonitorEvents_SinkHelper, out dwCookie);
				dISystemMonitorEvents_SinkHelper.m_dwCookie = dwCookie;
				dISystemMonitorEvents_SinkHelper.m_OnDblClickDelegate = OnDblClickDelegate;
				this.m_aEventSinkHelpers.Add(dISystemMonitorEvents_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as the other remove accessors, matching on the double-click delegate.
		/// </summary>
		public void remove_OnDblClick(DISystemMonitorEvents_OnDblClickEventHandler OnDblClickDelegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = (DISystemMonitorEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (dISystemMonitorEvents_SinkHelper.m_OnDblClickDelegate != null && dISystemMonitorEvents_SinkHelper.m_OnDblClickDelegate.Equals(OnDblClickDelegate))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(dISystemMonitorEvents_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

        #region IDisposable Members

        /// <summary>
        /// Runs the finalization logic directly. The class has no destructor, since C# cannot call
        /// one by name, so SuppressFinalize changes nothing here.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion

    }
}
