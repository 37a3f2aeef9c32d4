/*
 * Adds nothing to CommonResponseService; instances behave exactly as the base class.
 */
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.seedoctor.service
{
    public class OutPatientInfoAddFailService : CommonResponseService
    {
    }
}
