/*
 * Computes perimeter and area for a triangle, a rectangle and a hexagon; each operation fills a
 * new Misure data contract from the given lengths and returns it to WCF callers.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GeometriaLib
{
    [DataContract]
    public class Misure
    {
        double perimetro;
        [DataMember]
        public double Perimetro { get => perimetro; set => perimetro = value; }
        double area;
        [DataMember]
        public double Area { get => area; set => area = value; }
    }

    public class ServizioGeometria : IServizioGeometria
    {
        public Misure Triangolo(double lato1, double lato2, double lato3)
        {
            Misure calcolo = new Misure();
            calcolo.Perimetro = lato1 + lato2 + lato3;
            // Heron's formula uses the semiperimeter: sides 3, 4, 5 give p = 6 and area √(6·3·2·1)
            // = 6; sides that cannot form a triangle make the product negative, so Math.Sqrt
            // returns NaN.
            double p = calcolo.Perimetro / 2;
            calcolo.Area = Math.Sqrt(p * (p - lato1) * (p - lato2) * (p - lato3));
            return calcolo;
        }

        public Misure Rettangolo(double @base, double altezza)
        {
            Misure calcolo = new Misure();
            calcolo.Perimetro = 2 * (@base + altezza);
            calcolo.Area = @base * altezza;
            return calcolo;
        }

        public Misure Esagono(double lato)
        {
            Misure calcolo = new Misure();
            calcolo.Perimetro = lato * 6;
            // For side 2, the area is 4 × 2.5980762114 ≈ 10.39.
            calcolo.Area = lato * lato * 2.5980762114;
            return calcolo;
        }
    }
}
