using System.Web.UI;

namespace FT
{
    // The project's base page: the pages inherit it and call nothing of it.
    public class BasePageUI : Page
    {
    }
}
