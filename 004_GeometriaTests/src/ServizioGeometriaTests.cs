using GeometriaLib;
using Xunit;

namespace GeometriaTests
{
    public class ServizioGeometriaTests
    {
        // Called through the contract, as the host serves it.
        readonly IServizioGeometria servizio = new ServizioGeometria();

        [Fact]
        public void Triangolo_UsaLaFormulaDiErone()
        {
            Misure m = servizio.Triangolo(3, 4, 5);
            Assert.Equal(12, m.Perimetro);
            Assert.Equal(6, m.Area);
            // Sides that cannot form a triangle give a NaN area rather than an exception.
            Assert.True(double.IsNaN(servizio.Triangolo(1, 2, 10).Area));
        }

        [Fact]
        public void Rettangolo_CalcolaPerimetroEArea()
        {
            Misure m = servizio.Rettangolo(3, 5);
            Assert.Equal(16, m.Perimetro);
            Assert.Equal(15, m.Area);
        }

        [Fact]
        public void Esagono_CalcolaPerimetroEAreaRegolari()
        {
            Misure m = servizio.Esagono(2);
            Assert.Equal(12, m.Perimetro);
            Assert.Equal(10.392, m.Area, 3);
        }
    }
}
