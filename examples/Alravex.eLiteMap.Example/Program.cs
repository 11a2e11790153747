// The library's example: Alravex.eLiteMap as a caller uses it, on what runs without the native
// engine. It asks for activation (refused here), shows that the engine stays closed, then converts
// a geodetic position to earth-centred (ECEF) coordinates and back, a job done in managed code.
using System;
using Alravex.eLiteMap;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Example
{
    /// <summary>
    /// The validation handler SDK.Activate calls: it gets the signed request and returns the
    /// licence server's response, and may set the size of the licence it grants.
    /// </summary>
    internal delegate byte[] ValidationHandler(byte[] sign, ref int resultSize);

    internal static class Program
    {
        private static void Main()
        {
            // A real caller sends the request to its licence server; this one has none to ask.
            ValidationHandler handler = (byte[] sign, ref int resultSize) => new byte[32];
            try
            {
                SDK.Activate(handler);
                Console.WriteLine("Activation: done.");
            }
            catch (Exception e)
            {
                Console.WriteLine("Activation refused: " + e.Message);
            }

            // Every engine call passes the licence check; without a licence (or, here, without the
            // Windows-only engine) it is refused.
            try
            {
                Console.WriteLine("Engine profile: " + SDK.Profile);
            }
            catch (Exception e)
            {
                while (e.InnerException != null)
                    e = e.InnerException;
                Console.WriteLine("Engine refused: " + e.GetType().Name + ": " + e.Message.Split('\n')[0].Trim());
            }

            var tokyo = new Point3(139.7454, 35.6586, 40.0);
            Point3 ecef = Ecef.GeodeticToEcef(tokyo);
            Point3 back = Ecef.EcefToGeodetic(ecef);
            Console.WriteLine($"Geodetic lon {tokyo.X}, lat {tokyo.Y}, h {tokyo.Z} m");
            Console.WriteLine($"ECEF     x {ecef.X:F3}, y {ecef.Y:F3}, z {ecef.Z:F3} m");
            Console.WriteLine($"Back     lon {back.X:F9}, lat {back.Y:F9}, h {back.Z:F3} m");
        }
    }
}
