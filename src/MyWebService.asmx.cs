/*
 * Keeps a per-session history of string concatenations for an ASMX web service. AddName joins two
 * strings, records the step in a list stored under session key "RESULT", and returns the joined
 * string. GetResult returns that list, or a fixed one-item message list if AddName has not yet run
 * in the session. Sub subtracts integers and uses no session.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Services;

namespace WebServiceIntro
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class MyWebService : System.Web.Services.WebService
    {
        [WebMethod(EnableSession = true)]
        public string AddName(string FirstName, string SecondName)
        {
            List<string> Resault;
            if (Session["RESULT"] == null)
            {
                Resault = new List<string>();
            }
            else
            {
                Resault = (List<string>)Session["RESULT"];
            }
            // For example, "ab" and "cd" record "ab + cd = abcd"; a null argument throws on
            // ToString.
            string NewResault = FirstName.ToString() + " + " + SecondName.ToString() + " = " + (FirstName + SecondName);
            Resault.Add(NewResault);
            // Needed for a first call, whose new list is not yet in the session.
            Session["RESULT"] = Resault;
            return (FirstName + SecondName);
        }
        [WebMethod(EnableSession = true)]
        public List<string> GetResult()
        {
            if (Session["RESULT"] == null)
            {
                List<string> temp = new List<string>();
                temp.Add("شما مجاز به انجام این عملیات نیستید!");
                return temp;
            }
            else
            {
                return (List<string>)Session["RESULT"];
            }
        }
        [WebMethod]
        public int Sub(int FirstNumber, int SecondNumber)
        {
            return FirstNumber - SecondNumber;
        }
    }
}
