/*
 * Declares empty interfaces; the indexing and queries interfaces both derive from one shared base
 * interface.
 */
namespace VerticalPlatform.Elastic.Core.Interfaces
{
    public interface IElasticSearchBase
    {
    }

    public interface IElasticSearchIndexing : IElasticSearchBase
    {
    }

    public interface IElasticSearchQueries : IElasticSearchBase
    {
    }
}
