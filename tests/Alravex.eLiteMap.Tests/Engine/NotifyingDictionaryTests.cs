/*
 * Checks that NotifyingDictionary, built from a string array, raises Changed with the key and new
 * value for Add and for the indexer setter, but not for a duplicate Add that throws nor for Clear.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    public class NotifyingDictionaryTests
    {
        [Fact]
        public void ReportsAddsAndSetsButNotFailedAddsOrClear()
        {
            var dictionary = new NotifyingDictionary(new[] { "Accept", "*/*" });
            IDictionary<string, string> headers = dictionary;
            var changes = new List<string>();
            dictionary.Changed += (sender, e) => changes.Add(e.Key + "=" + e.Value);

            headers.Add("Host", "localhost");
            headers["Accept"] = "text/plain";
            Assert.Throws<ArgumentException>(() => headers.Add("Host", "other"));
            headers.Clear();

            // The constructor's entries raise nothing here because the handler is attached only
            // after construction.
            Assert.Equal(new[] { "Host=localhost", "Accept=text/plain" }, changes);
        }
    }
}
