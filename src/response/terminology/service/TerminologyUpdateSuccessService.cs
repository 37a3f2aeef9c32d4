/*
 * Adds no members; all behaviour is inherited from CommonResponseService.
 */
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.terminology.service
{
    public class TerminologyUpdateSuccessService : CommonResponseService
    {
    }
}
