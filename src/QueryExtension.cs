/*
 * Query helpers for sorting and paging. ApplySorting takes a Dynamic LINQ order string. Otherwise
 * it sorts newest CreationTime first, which needs T to implement IHasCreationTime.
 */
using System.Linq;
using System.Linq.Dynamic.Core;
using Volo.Abp.Auditing;

public static class QueryExtension
{

    public static IQueryable<T> ApplySorting<T>(this IQueryable<T> query,
                                                               string sorting)
    {
        if (!sorting.IsNullOrWhiteSpace())
        {
            return query.OrderBy(sorting);
        }
        return query.OrderByDescending(e => ((IHasCreationTime)e).CreationTime);
    }
    public static IQueryable<T> ApplyPaging<T>(this IQueryable<T> query, int? Skip, int? Take = 10)
    {
        // Paging applies only when Skip is set, so Take alone is ignored; Skip 20 with Take null
        // yields items 21 to 30.
        if (Skip != null)
        {
            // Take defaults to 10, also when null is passed explicitly.
            return query.Skip(Skip.Value).Take(Take ?? 10);
        }

        return query;
    }
    
}
