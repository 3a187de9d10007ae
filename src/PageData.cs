/*
 * Holds a named page's content as two HTML fragments.
 */
namespace Website.Shared
{
   
    public class PageData
    {
        public string Name { get; set; }    
        public string HtmlFrag1 { get; set; }
        public string HtmlFrag2 { get; set; }
    }
}
