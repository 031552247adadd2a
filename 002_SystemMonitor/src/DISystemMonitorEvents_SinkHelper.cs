/*
 * Receives DISystemMonitorEvents calls from the COM source and forwards each one to the matching
 * delegate field when that field is set. The event provider creates one sink per subscribed
 * handler, sets one delegate field plus the Advise cookie, and unadvises by that cookie on
 * removal.
 */
namespace SystemMonitor
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class DISystemMonitorEvents_SinkHelper : DISystemMonitorEvents
	{
		public DISystemMonitorEvents_OnCounterSelectedEventHandler m_OnCounterSelectedDelegate;
		public DISystemMonitorEvents_OnCounterAddedEventHandler m_OnCounterAddedDelegate;
		public DISystemMonitorEvents_OnCounterDeletedEventHandler m_OnCounterDeletedDelegate;
		public DISystemMonitorEvents_OnSampleCollectedEventHandler m_OnSampleCollectedDelegate;
		public DISystemMonitorEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		/// <summary>
		/// Cookie returned by Advise; Unadvise needs it to disconnect this sink.
		/// </summary>
		public int m_dwCookie;
		public void OnCounterSelected(int index)
		{
			// Unset delegate fields belong to the other events, so the null check turns calls for
			// those events into no-ops.
			if (this.m_OnCounterSelectedDelegate != null)
			{
				this.m_OnCounterSelectedDelegate(index);
			}
		}
		public void OnCounterAdded(int index)
		{
			if (this.m_OnCounterAddedDelegate != null)
			{
				this.m_OnCounterAddedDelegate(index);
			}
		}
		public void OnCounterDeleted(int index)
		{
			if (this.m_OnCounterDeletedDelegate != null)
			{
				this.m_OnCounterDeletedDelegate(index);
			}
		}
		/// <summary>
		/// Unlike the other events, this one carries no index.
		/// </summary>
		public void OnSampleCollected()
		{
			if (this.m_OnSampleCollectedDelegate != null)
			{
				this.m_OnSampleCollectedDelegate();
			}
		}
		public void OnDblClick(int index)
		{
			if (this.m_OnDblClickDelegate != null)
			{
				this.m_OnDblClickDelegate(index);
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly, such as the event provider, creates sinks;
		/// every field starts empty.
		/// </summary>
		internal DISystemMonitorEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnCounterSelectedDelegate = null;
			this.m_OnCounterAddedDelegate = null;
			this.m_OnCounterDeletedDelegate = null;
			this.m_OnSampleCollectedDelegate = null;
			this.m_OnDblClickDelegate = null;
		}
	}
}
