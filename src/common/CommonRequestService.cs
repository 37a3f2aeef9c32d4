/*
 * Declares one generic operation that takes a T and returns a string.
 */
namespace transfer.com.solviria.transfer.common
{
    interface CommonRequestService<T>
    {
        string Request(T param);
    }
}
