/*
 * Tests the plug-in's generated event provider against a connection-point container built here,
 * with no host. Handlers are added and removed on the provider's _ICalloutEvents_Event face.
 * Container and ConnectionPoint record every lookup and every advise, so the test can check three
 * things: how often the provider looks up the point, which sinks are live, and whether each
 * handed-over point has been let go after the last remove and after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using GrymCore;
using GrymHost;
using Xunit;

namespace pipeline.Tests
{
    public class EventProviderTests
    {
        // A host object's connection points, written for the test.
        sealed class Container : IConnectionPointContainer
        {
            /// <summary>
            /// Holds every point handed out, wrapped as a COM object. Its count tells how many
            /// lookups the provider made, and Unwrap on an entry shows whether that point was
            /// released.
            /// </summary>
            public readonly List<Object> Handed = new List<Object>();
            public ConnectionPoint Point;

            /// <summary>
            /// Makes a fresh point for each lookup and keeps the newest in Point. A second lookup
            /// can therefore be told apart from reuse of the first.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                Assert.Equal(typeof(_ICalloutEvents).GUID, riid);
                Point = new ConnectionPoint();
                Handed.Add(ComObject.Wrap(Point));
                ppCP = (IConnectionPoint)Handed[Handed.Count - 1];
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        }

        sealed class ConnectionPoint : IConnectionPoint
        {
            public readonly Dictionary<Int32, _ICalloutEvents> Sinks = new Dictionary<Int32, _ICalloutEvents>();
            Int32 _cookie;

            public void Advise(Object pUnkSink, out Int32 pdwCookie)
            {
                // Cookies start at 1 and rise by one for each advise. Two adds give the keys 1 and
                // 2.
                pdwCookie = ++_cookie;
                Sinks.Add(pdwCookie, (_ICalloutEvents)pUnkSink);
            }

            public void Unadvise(Int32 dwCookie)
            {
                // An unknown cookie fails the test, so a sink that is unadvised twice is caught
                // here.
                Assert.True(Sinks.Remove(dwCookie));
            }

            public void Fire(Int32 button)
            {
                // Iterates over a copy so that a sink which unadvises during the call cannot break
                // the loop. Every sink gets both calls, yet in the test one handler of each kind
                // sees only one call. Each sink therefore forwards only its own event.
                foreach (_ICalloutEvents sink in new List<_ICalloutEvents>(Sinks.Values))
                {
                    sink.OnClose();
                    sink.OnButtonAction(button);
                }
            }

            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        [Fact]
        public void HandlersAreAdvisedReceiveEventsAndAreUnadvised()
        {
            Container container = new Container();
            _ICalloutEvents_EventProvider provider = new _ICalloutEvents_EventProvider(container);
            _ICalloutEvents_Event events = provider;
            Int32 closed = 0;
            List<Int32> buttons = new List<Int32>();
            _ICalloutEvents_OnCloseEventHandler onClose = () => closed++;
            _ICalloutEvents_OnButtonActionEventHandler onButton = buttons.Add;

            events.OnClose += onClose;
            events.OnButtonAction += onButton;
            Assert.Single(container.Handed);
            // Each event gets its own sink, but both share one lookup of the point.
            Assert.Equal(new[] { 1, 2 }, container.Point.Sinks.Keys);

            container.Point.Fire(7);
            Assert.Equal(1, closed);
            Assert.Equal(new[] { 7 }, buttons);

            events.OnClose -= onClose;
            // Removing a handler that is no longer attached must not unadvise again; Unadvise
            // would fail the assertion.
            events.OnClose -= onClose;
            Assert.Equal(new[] { 2 }, container.Point.Sinks.Keys);
            container.Point.Fire(8);
            Assert.Equal(1, closed);
            Assert.Equal(new[] { 7, 8 }, buttons);

            // The last remove releases the connection point; a later add looks it up again.
            events.OnButtonAction -= onButton;
            Assert.Empty(container.Point.Sinks);
            Assert.Null(ComObject.Unwrap(container.Handed[0]));

            events.OnClose += onClose;
            events.OnButtonAction += onButton;
            Assert.Equal(2, container.Handed.Count);
            ConnectionPoint second = container.Point;

            // Dispose unadvises the remaining sinks and lets go of the second point. The later
            // call shows that a second Dispose does not throw.
            provider.Dispose();
            Assert.Empty(second.Sinks);
            Assert.Null(ComObject.Unwrap(container.Handed[1]));
            provider.Dispose();
        }
    }
}
