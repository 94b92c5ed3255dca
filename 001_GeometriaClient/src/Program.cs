/*
 * Asks a remote geometry service, through the generated WCF proxy, for the perimeter and area of a
 * 3-4-5 triangle, a 3-by-4 rectangle and a regular hexagon of side 3, and prints each result. The
 * proxy is closed after the last call, while any exception aborts it and prints only the message.
 */
using System;

namespace GeometriaClient
{
    class Program
    {
        static void Main(string[] args)
        {
            // Declared outside the try so the catch can reach it; it stays null if construction
            // fails.
            ServizioWCF.ServizioGeometriaClient proxy = null;
            try
            {
                // Creiamo il proxy
                proxy =
                    new ServizioWCF.ServizioGeometriaClient();

                // Calcoliamo le misure del triangolo di lati 3, 4, 5
                Console.WriteLine("Elaborazione del triangolo di lati {0}, {1}, {2}", 3d, 4d, 5d);
                Console.WriteLine("===========================================================");
                ServizioWCF.Misure m = proxy.Triangolo(3, 4, 5);
                // Right-aligns in 10 characters with two decimals in the current culture, so 12
                // prints as five spaces then 12.00 or 12,00.
                Console.WriteLine("Perimetro: {0,10:N2}", m.Perimetro);
                Console.WriteLine("     Area: {0,10:N2}", m.Area);
                Console.WriteLine();

                // Calcoliamo le misure del rettangolo di dimensioni 3 e 4
                Console.WriteLine("Elaborazione del rettangolo di dimensioni {0}, {1}", 3d, 4d);
                Console.WriteLine("===========================================================");
                m = proxy.Rettangolo(3, 4);
                Console.WriteLine("Perimetro: {0,10:N2}", m.Perimetro);
                Console.WriteLine("     Area: {0,10:N2}", m.Area);
                Console.WriteLine();

                // Calcoliamo le misure del esagono di lato 3
                Console.WriteLine("Elaborazione dell'esagono regolare di lato {0}", 3d);
                Console.WriteLine("===========================================================");
                m = proxy.Esagono(3);
                Console.WriteLine("Perimetro: {0,10:N2}", m.Perimetro);
                Console.WriteLine("     Area: {0,10:N2}", m.Area);
                // Reached only after all three calls succeed; if Close itself throws, the catch
                // aborts the proxy.
                proxy.Close();
            }
            catch (Exception e)
            {
                // A failed channel can't be closed: it is aborted.
                if (proxy != null) proxy.Abort();
                Console.Error.WriteLine("Errore: {0}", e.Message);
            }

            // Runs after success or failure alike, and the key wait keeps the console open.
            Console.WriteLine();
            Console.WriteLine("Premere un tasto per terminare.");
            Console.ReadKey();
        }
    }
}
