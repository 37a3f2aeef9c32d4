/*
 * Holds a contact's name and telephone number as two plain strings, each null until set, with no
 * format check on the number.
 */
namespace transfer.com.solviria.transfer.request.applyinfo.param
{
    public class LinkUserParam
    {
        private string linkUserTel;
        private string linkUserName;

        public string LinkUserName { get => linkUserName; set => linkUserName = value; }
        public string LinkUserTel { get => linkUserTel; set => linkUserTel = value; }
    }
}
