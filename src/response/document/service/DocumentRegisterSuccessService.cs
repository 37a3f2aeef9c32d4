/*
 * An empty subclass that uses CommonResponseService's members as they are.
 */
using transfer.com.solviria.transfer.common;

namespace transfer.com.solviria.transfer.response.document.service
{
    public class DocumentRegisterSuccessService : CommonResponseService
    {
        
    }
}
