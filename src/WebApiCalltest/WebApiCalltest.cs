/*
 * Defines plain data holders for person records: person and PersonInfo both keep timestamps as
 * strings and share a nested Demographics object carrying a personal number.
 */
using System.CodeDom;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;




namespace WebApiCalltest
{
    public class person
    {
        public string paycode { get; set; }

        /// <summary>
        /// Count is text, unlike the integer counts in PersonInfo, so callers must parse it before
        /// arithmetic.
        /// </summary>
        public string Count { get; set; }

        public string createTime { get; set; }

        public string modifyTime { get; set; }

        /// <summary>
        /// Stays null until assigned; nothing here creates it.
        /// </summary>
        public Demographics demographics { get; set; }
    }
    public class Demographics
    {
        public string Personal_Number { get; set; }
    }
    public class PersonInfo
    {
        public string personId { get; set; }

        public string name { get; set; }

        public int countOfScenes { get; set; }

        public int countOfImages { get; set; }

        public string sampleImageId { get; set; }

        public string category { get; set; }

        public string refID { get; set; }

        /// <summary>
        /// No date format is enforced on these strings.
        /// </summary>
        public string createTime { get; set; }

        public string modifyTime { get; set; }

        public Demographics demographics { get; set; }
    }
}
