/*
 * Hosts the ServizioGeometria WCF service in a console process: opens it, lists its base
 * addresses, waits for a key press, then closes it, writing any exception message to standard
 * error.
 */
using System;
using System.ServiceModel;
using GeometriaLib;

namespace GeometriaHost {
    class Program {
        static void Main(string[] args) {
            ServiceHost hostServizio = null;

            try {
                // No base addresses are passed here, so addresses and endpoints come from the
                // application configuration.
                hostServizio = new ServiceHost(typeof(ServizioGeometria));
                hostServizio.Open();

                Console.WriteLine("Servizio Geometria attivo su:");
                Console.WriteLine();
                foreach(var indirizzoBase in hostServizio.BaseAddresses) {
                    Console.WriteLine("   {0}", indirizzoBase);
                }

                Console.WriteLine();
                Console.WriteLine();
                Console.WriteLine("Premere un tasto per chiudere il servizio.");
                // Blocks so the host keeps serving requests until a key is pressed.
                Console.ReadKey();
                hostServizio.Close();
            }
            catch(Exception ex) {
                Console.Error.WriteLine("Impossibile avviare il servizio richiesto: {0}", ex.Message);
            }
        }
    }
}
