namespace SystemMonitor
{
	internal sealed partial class DISystemMonitorEvents_EventProvider
	{
		event DISystemMonitorEvents_OnCounterSelectedEventHandler DISystemMonitorEvents_Event.OnCounterSelected
		{
			add { this.add_OnCounterSelected(value); }
			remove { this.remove_OnCounterSelected(value); }
		}
		event DISystemMonitorEvents_OnCounterAddedEventHandler DISystemMonitorEvents_Event.OnCounterAdded
		{
			add { this.add_OnCounterAdded(value); }
			remove { this.remove_OnCounterAdded(value); }
		}
		event DISystemMonitorEvents_OnCounterDeletedEventHandler DISystemMonitorEvents_Event.OnCounterDeleted
		{
			add { this.add_OnCounterDeleted(value); }
			remove { this.remove_OnCounterDeleted(value); }
		}
		event DISystemMonitorEvents_OnSampleCollectedEventHandler DISystemMonitorEvents_Event.OnSampleCollected
		{
			add { this.add_OnSampleCollected(value); }
			remove { this.remove_OnSampleCollected(value); }
		}
		event DISystemMonitorEvents_OnDblClickEventHandler DISystemMonitorEvents_Event.OnDblClick
		{
			add { this.add_OnDblClick(value); }
			remove { this.remove_OnDblClick(value); }
		}
		/// <summary>
		/// Unadvises every sink still listed, then releases the connection point. C# keeps the
		/// name Finalize for a destructor, so this is a plain method that Dispose calls. As in a
		/// finalizer, nothing escapes it: a failure ends the work where it happened.
		/// </summary>
#pragma warning disable CS0465
		public void Finalize()
#pragma warning restore CS0465
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						DISystemMonitorEvents_SinkHelper dISystemMonitorEvents_SinkHelper = (DISystemMonitorEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(dISystemMonitorEvents_SinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
