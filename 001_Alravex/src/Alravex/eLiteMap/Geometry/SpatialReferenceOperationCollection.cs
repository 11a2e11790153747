/*
 * Finds chains of spatial-reference operations that turn one reference into another, using stored
 * operations in either direction. The public method gathers every chain from the direct search,
 * orders the chains by length and can keep only the shortest ones. The direct search returns
 * single-operation chains when a stored operation links the two references. Only when there is
 * none does it fall back to a depth-first walk. That walk shares one path list and one visited
 * list across all recursion levels, pushing before it descends and popping afterwards, so each
 * chain it yields is a copied snapshot.
 */
using System.Linq;
using System.Collections.Generic;

namespace Alravex.eLiteMap.Geometry
{
    public class SpatialReferenceOperationCollection : List<SpatialReferenceOperation>
    {
        /// <summary>
        /// When onlyShortest is set, chains of lengths 2, 2 and 3 give back just the two of length
        /// 2, and finding no chain gives an empty sequence.
        /// </summary>
        public IEnumerable<SpatialReferenceOperation[]> FindTransformationChains(SpatialReference source, SpatialReference target, bool onlyShortest)
        {
            var shortestToLongest = FindDirectTransformationChains(source, target).OrderBy(r => r.Length);
            if (onlyShortest)
            {
                // GroupBy keeps groups in order of first appearance, so on the length-ordered
                // sequence the first group holds the shortest chains.
                var firstGroup = shortestToLongest.GroupBy(r => r.Length).FirstOrDefault();
                if (firstGroup != null)
                    return firstGroup;

                return Enumerable.Empty<SpatialReferenceOperation[]>();
            }

            return shortestToLongest;
        }

        /// <summary>
        /// A stored operation whose Target is a and Source is b also counts, and is yielded as its
        /// Inv.
        /// </summary>
        IEnumerable<SpatialReferenceOperation[]> FindDirectTransformationChains(SpatialReference a, SpatialReference b)
        {
            bool foundDirect = false;

            foreach (SpatialReferenceOperation possibility in this)
            {
                if (possibility.Source.Equals(a) && possibility.Target.Equals(b))
                {
                    foundDirect = true;
                    yield return new SpatialReferenceOperation[] { possibility };
                }

                if (possibility.Target.Equals(a) && possibility.Source.Equals(b))
                {
                    foundDirect = true;
                    yield return new SpatialReferenceOperation[] { possibility.Inv };
                }
            }

            // Any direct link ends the search, so longer routes are never offered alongside it.
            if (foundDirect)
                yield break;

            foreach (SpatialReferenceOperation[] discoveredPath in FindTransformationChains(a, b))
            {
                yield return discoveredPath;
            }
        }

        IEnumerable<SpatialReferenceOperation[]> FindTransformationChains(SpatialReference a, SpatialReference b)
        {
            // Given two SRs, there would be 2 possible situations, given that
            // a "forward" and a "reverse" way to transform between certain SRs exists:
            // 1) A@4326 --> B@28992
            //    A@28992 --> B@4326     #(reverse)
            // 2) A@28992 --> B@4326
            //    A@4326 --> B@28992     #(reverse)
            //
            // Maintain a list of SRs that we've visited with a single
            // operation. But at the same time, use that list as the focus of our search.

            foreach (SpatialReferenceOperation[] discoveredPath in FindTransformationChains(a, b, new List<SpatialReferenceOperation>(), new List<SpatialReference>()))
            {
                yield return discoveredPath;
            }
        }

        /// <summary>
        /// previousList is the path so far and previousWkt holds the references already visited on
        /// it; every recursion level shares both lists and restores them before returning.
        /// </summary>
        IEnumerable<SpatialReferenceOperation[]> FindTransformationChains(SpatialReference a, SpatialReference b, List<SpatialReferenceOperation> previousList, List<SpatialReference> previousWkt)
        {
            // A rotate-or-inverse reference whose Inverse is the other end closes the path with a
            // new operation between them, and no other route from here is explored.
            if ((a.IsRotateOrInverse && a.Inverse.Equals(b)) || (b.IsRotateOrInverse && b.Inverse.Equals(a)))
            {
                previousList.Add(new SpatialReferenceOperation(a, b));
                // The array copy is needed because the shared list is popped right after and keeps
                // changing.
                yield return previousList.ToArray();
                SequenceExtensions.PopLast(previousList);
                yield break;
            }

            // Only a is marked as visited, not b, so several routes may still end at b.
            previousWkt.Add(a);

            foreach (SpatialReferenceOperation possibility in WithSource(a, previousWkt))
            {
                previousList.Add(possibility);

                if (possibility.Target.Equals(b))
                {
                    yield return previousList.ToArray();
                }
                else
                {
                    foreach (SpatialReferenceOperation[] discoveredPath in FindTransformationChains(possibility.Target, b, previousList, previousWkt))
                    {
                        yield return discoveredPath;
                    }
                }

                // Undoing the push lets the next possibility start again from the same prefix.
                SequenceExtensions.PopLast(previousList);
            }

            SequenceExtensions.PopLast(previousWkt);
        }

        static bool ContainsSpatialReference(SpatialReference containing, List<SpatialReference> inList)
        {
            foreach (SpatialReference alreadyInList in inList)
            {
                if (alreadyInList.Equals(containing))
                    return true;
            }

            return false;
        }

        IEnumerable<SpatialReferenceOperation> WithSource(SpatialReference a, List<SpatialReference> previousWkt)
        {
            foreach (SpatialReferenceOperation possibility in StartingFrom(a))
            {
                // Skipping visited targets keeps the walk from cycling, and the check uses the
                // visited list as it stands when each candidate is reached.
                if (ContainsSpatialReference(possibility.Target, previousWkt) == false)
                    yield return possibility;
            }
        }

        IEnumerable<SpatialReferenceOperation> StartingFrom(SpatialReference a)
        {
            // A rotate-or-inverse reference can always step to its Inverse, and this step is
            // offered before any stored operation.
            if (a.IsRotateOrInverse)
                yield return new SpatialReferenceOperation(a, a.Inverse);

            foreach (SpatialReferenceOperation possibility in this)
            {
                if (a.Equals(possibility.Source))
                    yield return possibility;

                // Stored operations can be used in reverse, so one that ends at a is yielded as
                // its Inv.
                if (a.Equals(possibility.Target))
                    yield return possibility.Inv;
            }
        }
    }
}
