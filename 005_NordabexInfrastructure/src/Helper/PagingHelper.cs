/*
 * CreatePaging computes the page count and skip offset and builds the list of page links. The
 * other classes are plain data holders for results, filters, sorting, autocomplete and errors.
 * With more than ten pages, the link list holds a first-page entry, a window of up to ten numbered
 * pages, and a last-page entry.
 */
using System;
using System.Collections.Generic;

namespace Nordabex.Infrastructure.Helper
{
    public static class PagingHelper
    {
        public static Paging CreatePaging(int curentPage,int found,int total,int itemPerPage = 10,int limit = 10)
        {
            // Page numbers are 1-based, and 0 means no paging, so callers must handle a null
            // result.
            if (curentPage == 0)
                return null;

              // Ceiling division: 95 items at 10 per page gives 9, plus 1 for the remainder, so 10
              // pages. Zero items give zero pages and an empty link list.
              var totalPage = found / itemPerPage;

            if (found % itemPerPage != 0)
                totalPage++;

            Paging paging = new Paging();
            paging.Pages = new List<Page>();
            paging.TotalPage = totalPage;
            paging.CurentPage = curentPage;
            paging.FoundItems = found;
            paging.TotalItems = total;
            // Page 3 at 10 per page skips 20 items.
            paging.SkipItems = (curentPage - 1) * itemPerPage;
            if (totalPage > 10)
            {
                paging.Pages.Add(new Page() { PageNumber = 1, Text = ba.ca.aV() });
            }

            if (totalPage > 10)
            {
                // Pages 1–8 show the first ten page numbers.
                if (curentPage <= 8)
                {
                    for (var i = 1; i <= 10; i++)
                    {
                        paging.Pages.Add(new Page() { PageNumber = i, Text = i.ToString() });
                    }
                }
                else
                {
                    // The window start moves in steps of 8 (1, 9, 17, …) until start + 8 reaches
                    // the current page. Example: current page 12 gives start 9, so pages 9–18 are
                    // shown, cut off at totalPage.
                    var nextPage = 1;
                    while (nextPage + 8 < curentPage)
                    {
                        nextPage = nextPage + 8;
                    }

                    for (int i = nextPage; i < nextPage + 10; i++)
                    {
                        if (i > totalPage) break;
                        paging.Pages.Add(new Page() { PageNumber = i, Text = i.ToString() });
                    }
                }
            }
            else
            {
                for (var i = 1; i <= totalPage; i++)
                {
                    paging.Pages.Add(new Page() { PageNumber = i, Text = i.ToString() });
                }
            }

            if (totalPage > 10)
            {
                // The last entry carries totalPage as its page number.
                paging.Pages.Add(new Page() { PageNumber = totalPage, Text = ba.ca.av() });
            }

            return paging;
        }
        
    }

    public class ResultView
    {
        public Paging Paging { get; set; }
        public object Data { get; set; }
    }

    public class Paging
    {
        public List<Page> Pages { get; set; }
        public int TotalPage { get; set; }
        public int CurentPage { get; set; }
        public int FoundItems { get; set; }
        public int TotalItems { get; set; }
        public int SkipItems { get; set; }

    }

    public class Page
    {
        public int PageNumber { get; set; }
        public string Text { get; set; }
    }

    public class FilterView
    {
        public string Field { get; set; }
        public string Value { get; set; }
    }

    public class Sorting
    {
        public string Field { get; set; }
        public string Type { get; set; }
    }
    
    public class AutoCompleteView
    {
        public string value { get; set; }
        public string data { get; set; }
    }

    public class ErrorView
    {
        public object Data { get; set; }
        public string Message { get; set; }
    }


}
