using System;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Tests.Dal
{
    /// <summary>One fresh test database per test class (xunit class fixture).</summary>
    public class DIDatabaseFixture : IDisposable
    {
        public DIConnection Connection { get; private set; }
        public DIQueries Queries { get; private set; }

        public DIDatabaseFixture()
        {
            Connection = DITestDatabase.Create();
            Queries = DITestDatabase.Queries(Connection);
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    /// <summary>The fresh test database with French as a second language (DITestDatabase.AddFrench).</summary>
    public class TwoLanguageDatabaseFixture : DIDatabaseFixture
    {
        public TwoLanguageDatabaseFixture()
        {
            DITestDatabase.AddFrench(Connection);
        }
    }
}
