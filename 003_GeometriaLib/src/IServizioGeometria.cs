/*
 * Declares a WCF service contract with three geometry operations, each returning a Misure holding
 * a perimeter and an area.
 */
using System.ServiceModel;

namespace GeometriaLib
{
    [ServiceContract]
    public interface IServizioGeometria
    {
        [OperationContract]
        Misure Triangolo(double lato1, double lato2, double lato3);

        [OperationContract]
        Misure Rettangolo(double @base, double altezza);

        [OperationContract]
        Misure Esagono(double lato);
    }
}
