/*
 * Gives out one shared search service per supported interface, creating each on its first request
 * and returning that same object afterwards.
 */
namespace SearchProvider
{
    using System;
    using System.Runtime.CompilerServices;
    using VerticalPlatform.Elastic.Core.Interfaces;
    using VerticlePlatform.ElasticSearch.NEST;

    public static class SearchFactory
    {
        private static IElasticSearchIndexing _searchIndexing;
        private static IElasticSearchQueries _searchQueries;

        #region Methods

        /// <summary>
        /// On a static method this locks the whole type, so concurrent first calls cannot create
        /// two instances of a service.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static T CreateService<T>() where T : IElasticSearchBase
        {
            // Exact type comparison: an interface derived from IElasticSearchIndexing does not
            // match and ends at the exception.
            if (typeof(T) == typeof(IElasticSearchIndexing))
            {
                if (_searchIndexing == null)
                {
                    _searchIndexing = new ElasticSearchIndexing();
                }

                return (T)_searchIndexing;
            }

            if (typeof(T) == typeof(IElasticSearchQueries))
            {
                if (_searchQueries == null)
                {
                    _searchQueries = new ElasticSearchQueries();
                }

                return (T)_searchQueries;
            }

            // Reached by any other IElasticSearchBase type.
            throw new InvalidOperationException();
        }

        #endregion Methods
    }
}
