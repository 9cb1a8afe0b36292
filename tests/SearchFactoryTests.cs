/*
 * xUnit tests check that SearchFactory.CreateService maps each interface to its matching class and
 * returns the same instance on repeated calls. They also check that it throws
 * InvalidOperationException when asked for a class type.
 */
namespace SearchProvider.Tests
{
    using System;
    using VerticalPlatform.Elastic.Core.Interfaces;
    using VerticlePlatform.ElasticSearch.NEST;
    using Xunit;

    public class SearchFactoryTests
    {
        [Fact]
        public void IndexingIsOneInstance()
        {
            var service = SearchFactory.CreateService<IElasticSearchIndexing>();
            Assert.IsType<ElasticSearchIndexing>(service);
            // Assert.Same checks reference identity, so a second call must return the very object
            // from the first call.
            Assert.Same(service, SearchFactory.CreateService<IElasticSearchIndexing>());
        }

        [Fact]
        public void QueriesIsOneInstance()
        {
            var service = SearchFactory.CreateService<IElasticSearchQueries>();
            Assert.IsType<ElasticSearchQueries>(service);
            Assert.Same(service, SearchFactory.CreateService<IElasticSearchQueries>());
        }

        [Fact]
        public void OtherTypeThrows()
        {
            // Asking for the concrete class rather than its interface is expected to fail.
            Assert.Throws<InvalidOperationException>(() => SearchFactory.CreateService<ElasticSearchQueries>());
        }
    }
}
