/*
 * Collects elapsed-time measurements grouped by an id and, within each id, by a placement that
 * defaults to the calling member's name. Start begins or restarts a stopwatch for an id and
 * placement. Stop adds the interval to a running total and count. ToString renders every id with
 * its totals. All three work on one static dictionary under a lock, and ids and placements are
 * lowercased, so case never separates entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace ExeStart
{
    public static class AppZeitmessung
    {
        /// <summary>
        /// Begins timing for the id and placement; a second Start before Stop restarts the
        /// stopwatch and drops the interval measured so far.
        /// </summary>
        public static void Start(string id, [CallerMemberName] string placement = "")
        {
            if (String.IsNullOrEmpty(id))
                return;
                
            // Start, Stop and ToString share this lock on the dictionary.
            lock (_messDic)
            {
                if (_messDic.TryGetValue(id.ToLower(), out var zeitmessungList))
                {
                    if (zeitmessungList.Any(PredicatePlacement(placement)))
                    {
                        // An entry is added only when none matches, so each placement has at most
                        // one entry and Single cannot find two; Restart zeroes the elapsed time
                        // but leaves Ms and Count.
                        zeitmessungList.Single(PredicatePlacement(placement)).Stopwatch.Restart();
                        return;
                    }

                    zeitmessungList.Add(GetNewZeitmessung(placement));
                    return;
                }

                // The first use of an id creates its list holding one running entry.
                List<_zeitmessung> z = new List<_zeitmessung> { GetNewZeitmessung(placement) };
                _messDic.Add(id.ToLower(), z);
            }
        }

        /// <summary>
        /// Adds the stopwatch's time to Ms and increments Count; Stop without a matching Start, or a
        /// second Stop after it, is ignored.
        /// </summary>
        public static void Stop(string id, [CallerMemberName] string placement = "")
        {
            if (String.IsNullOrEmpty(id))
                return;

            lock (_messDic)
            {
                if (_messDic.TryGetValue(id.ToLower(), out var zeitmessungList))
                {
                    var zm = zeitmessungList.FirstOrDefault(PredicatePlacement(placement));
                    // A stopped stopwatch means no Start since the last Stop, so that Stop is ignored.
                    if (zm != null && zm.Stopwatch.IsRunning)
                    {
                        zm.Stopwatch.Stop();
                        // Because Start restarts from zero, the elapsed time covers only the last
                        // interval: 40 ms and then 60 ms give Ms 100 and Count 2.
                        zm.Ms += zm.Stopwatch.ElapsedMilliseconds;
                        zm.Count++;
                    }
                }
            }
        }

        public static string ToString()
        {
            var sb = new StringBuilder();
            lock (_messDic)
            {
                foreach (var c in _messDic)
                {
                    sb.AppendLine("Ladezeiten von " + c.Key + ":");
                    foreach (var z in c.Value)
                    {
                        // The average appears only from the second stop on and uses integer
                        // division, so Ms 101 over Count 2 shows " ~~ 50ms".
                        sb.AppendLine(String.Format("{0}: {1}ms Anzahl:{2}{3}",
                        z.Placement, z.Ms, z.Count, z.Count > 1 ? " ~~ " + (z.Ms / z.Count).ToString() + "ms" : String.Empty));
                    }

                    // Together with AppendLine this leaves blank lines between the blocks of
                    // different ids.
                    sb.AppendLine(Environment.NewLine);
                }
            }

            return sb.ToString();
        }

        private static Func<_zeitmessung, bool> PredicatePlacement(string placement)
        {
            return x => x.Placement == placement.ToLower();
        }

        private static _zeitmessung GetNewZeitmessung(string placement)
        {
            Stopwatch sw = new Stopwatch();
            // A new entry is already running with Ms and Count at zero, so a placement that was
            // started but never stopped is listed as 0ms Anzahl:0.
            sw.Start();
            return new _zeitmessung
            {
                Placement = placement.ToLower(),
                Stopwatch = sw
            };
        }

        private class _zeitmessung
        {
            public string Placement;
            public Stopwatch Stopwatch;
            public long Ms;
            public int Count;
        }

        private static Dictionary<String, IList<_zeitmessung>> _messDic =
            new Dictionary<string, IList<_zeitmessung>>();
    }
} // namespace ExeStart
