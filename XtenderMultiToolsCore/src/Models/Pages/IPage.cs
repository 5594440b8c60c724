/*
 * Describes a page: a settable title, a read-only child list and a validity flag.
 */
using System.Collections.Generic;

namespace XtenderMultiTools.Core.Models.Pages
{
    public interface IPage
    {
        string Title { get; set; }

        IList<IPageChild> Children { get; }

        bool IsPageValid { get; }
    }
}
