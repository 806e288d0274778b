/*
 * Has one slot for each kind of protocol component: stock, service, nested protocol and diagnosis,
 * each as its own view dto.
 */
using DALVOTEC.Super.Clinical.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetProtocolComponentForViewDto
    {
        public GetStockForViewDto Stock { get; set; }

        public GetServiceForViewDto Service { get; set; }
        public GetProtocolForViewDto Protocol { get; set; }
        public GetDiagnosisForViewDto Diagnosis { get; set; }
    }
}
