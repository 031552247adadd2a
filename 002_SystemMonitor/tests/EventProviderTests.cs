using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace SystemMonitor.Tests
{
    public class EventProviderTests
    {
        private readonly ConnectionPointStandIn control = new ConnectionPointStandIn();
        /// <summary>
        /// Records handler calls in order, so tests check both which events arrived and their
        /// sequence.
        /// </summary>
        private readonly List<string> heard = new List<string>();

        /// <summary>
        /// Creates the provider as the runtime does when a handler is added on the control: the
        /// type that ComEventInterface names, over the control object.
        /// </summary>
        private DISystemMonitorEvents_Event Provider()
        {
            var events = (ComEventInterfaceAttribute)typeof(DISystemMonitorEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            Assert.Equal(typeof(DISystemMonitorEvents), events.SourceInterface);
            return (DISystemMonitorEvents_Event)Activator.CreateInstance(events.EventProvider, control);
        }

        [Fact]
        public void EventsReachTheHandlerUntilDisposeUnadvisesEverySink()
        {
            var provider = Provider();
            provider.OnCounterAdded += index => heard.Add("added " + index);
            provider.OnSampleCollected += () => heard.Add("sample");

            // Two handlers were added but only one lookup is recorded, so the provider finds the
            // connection point once and reuses it for every later sink.
            Assert.Equal(new[] { typeof(DISystemMonitorEvents).GUID }, control.Asked);
            control.Raise(sink => sink.OnCounterAdded(7));
            Assert.Equal(new[] { "added 7" }, heard);

            ((IDisposable)provider).Dispose();
            // Dispose must unadvise sinks still attached, not only removed ones.
            Assert.Empty(control.Sinks);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesItsOwnSinkOnly()
        {
            var provider = Provider();
            DISystemMonitorEvents_OnCounterSelectedEventHandler first = index => heard.Add("first " + index);
            provider.OnCounterSelected += first;
            provider.OnCounterSelected += index => heard.Add("second " + index);

            provider.OnCounterSelected -= first;

            // Each handler has its own sink, so removing one handler leaves only the other's sink
            // advised.
            Assert.Single(control.Sinks);
            control.Raise(sink => sink.OnCounterSelected(2));
            Assert.Equal(new[] { "second 2" }, heard);
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedDoesNothing()
        {
            var provider = Provider();
            DISystemMonitorEvents_OnCounterDeletedEventHandler stranger = index => heard.Add("stranger " + index);
            provider.OnCounterDeleted -= stranger;
            provider.OnCounterDeleted += index => heard.Add("deleted " + index);

            // The first removal ran before any sink existed; neither removal may touch the one
            // advised sink.
            provider.OnCounterDeleted -= stranger;

            Assert.Single(control.Sinks);
            control.Raise(sink => sink.OnCounterDeleted(4));
            Assert.Equal(new[] { "deleted 4" }, heard);
        }

        [Fact]
        public void EachSinkIgnoresTheEventsItWasNotAdvisedFor()
        {
            var provider = Provider();
            provider.OnCounterSelected += index => heard.Add("selected " + index);
            provider.OnCounterAdded += index => heard.Add("added " + index);
            provider.OnCounterDeleted += index => heard.Add("deleted " + index);
            provider.OnSampleCollected += () => heard.Add("sample");
            provider.OnDblClick += index => heard.Add("double click " + index);

            control.Raise(sink => sink.OnCounterSelected(1));
            control.Raise(sink => sink.OnCounterAdded(2));
            control.Raise(sink => sink.OnCounterDeleted(3));
            control.Raise(sink => sink.OnSampleCollected());
            control.Raise(sink => sink.OnDblClick(5));

            // If any sink forwarded an event it was not advised for, this list would hold repeated
            // entries.
            Assert.Equal(new[] { "selected 1", "added 2", "deleted 3", "sample", "double click 5" }, heard);
        }
    }
}
