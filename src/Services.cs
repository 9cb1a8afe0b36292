/*
 * Provides empty classes, one implementing the indexing interface and one the queries interface.
 */
namespace VerticlePlatform.ElasticSearch.NEST
{
    using VerticalPlatform.Elastic.Core.Interfaces;

    public class ElasticSearchIndexing : IElasticSearchIndexing
    {
    }

    public class ElasticSearchQueries : IElasticSearchQueries
    {
    }
}
