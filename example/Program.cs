// Example: registers the model server stand-in, measures a polyline, subscribes to its events and moves it.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using CADDYDATATYPESLib;
using CADDYMODELLib;
using ModelServerStandIn;

static class Program
{
    static void Main()
    {
        ModelServer.Register();

        CADdyOp2DPolyline polyline = new CADdyOp2DPolyline();
        polyline.AddPosition(0, new CADdy2DPosition { X = 0, Y = 0 });
        polyline.AddPosition(1, new CADdy2DPosition { X = 4, Y = 0 });
        polyline.AddPosition(2, new CADdy2DPosition { X = 4, Y = 3 });
        Console.WriteLine("length: {0}", polyline.get_LengthFromRatio(0, 1));
        Console.WriteLine("ratio at (4, 1): {0:0.####}", polyline.get_RatioAtPosition(new CADdy2DPosition { X = 4, Y = 1 }));

        // On Windows, polyline.OnModify += ... does this: the runtime creates the provider that the event
        // interface's ComEventInterface attribute names. Mono does not, so it is created here.
        var attribute = typeof(_ICADdyAttributeEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        var events = (_ICADdyAttributeEvents_Event)Activator.CreateInstance(attribute.EventProvider,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { polyline }, null);
        events.On2DModify += transform => Console.WriteLine("On2DModify received a shift by ({0}, {1})", transform.DX, transform.DY);
        events.OnModify += () => Console.WriteLine("OnModify received");

        polyline.Modify(new CADdy2DTransform { DX = 1, DY = 2 });
        CADdy2DPosition start = polyline.get_ClosestToPosition(new CADdy2DPosition { X = 0, Y = 0 });
        Console.WriteLine("closest to the origin now: ({0}, {1})", start.X, start.Y);
        ((IDisposable)events).Dispose();
    }
}
