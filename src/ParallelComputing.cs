/*
 * Runs Action delegates on one new Thread each, either waiting for all of them or returning once
 * they start. An instance collects actions through the constructor and Add and runs them with Run.
 * The static overloads take arrays, collections, or a sequence plus a per-element callback. When
 * IS_MULTITASKING_ENABLED is false, the same delegates run in order on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading;

namespace Dalrilia.Common
{
	public class ParallelComputing
	{
		public static readonly int MAX_NUMBER_OF_THREADS = Environment.ProcessorCount;
		public static readonly Boolean IS_MULTITASKING_ENABLED = true;

		IList<Action> _actions = new List<Action>();

		public ParallelComputing(params Action[] delegates)
		{
			Add(delegates);
		}
		public void Add(params Action[] delegates)
		{
			foreach (Action d in delegates)
			{
				_actions.Add(d);
			}
		}

		public static void RunInThreads(ICollection<Action> delegates)
		{
			RunInThreads(delegates.ToArray());
		}

		public static void RunInThreadsWithoutWaiting(params Action[] delegates)
		{
			if (IS_MULTITASKING_ENABLED)
			{
				foreach (Thread t in createThreads(delegates))
				{
					t.Start();
				}
			}
			else
			{
				foreach (Action a in delegates)
				{
					a.Invoke();
				}
			}
		}

		public static void RunInThreads(params Action[] delegates)
		{
			if (IS_MULTITASKING_ENABLED)
			{
				IList<Thread> threads = createThreads(delegates);
				foreach (Thread t in threads)
				{
					t.Start();
				}
				// Joins start only after every thread has started, so the threads run side by side
				// and the call returns when the last one ends.
				foreach (Thread t in threads)
				{
					t.Join();
				}
			}
			else
			{
				foreach (Action a in delegates)
				{
					a.Invoke();
				}
			}
		}

		public delegate void EnumerableDelegate<T>(T e);
		public static void RunInThreads<T>(IEnumerable<T> E, EnumerableDelegate<T> D)
		{
			// A null callback, a null sequence or an empty one does nothing. Count() walks the
			// sequence once before the loop walks it again.
			if (D == null || E == null || E.Count() == 0) { return; }

			IList<Action> delegates = new List<Action>();

			foreach (T t in E)
			{
				delegates.Add(() => D(t));
			}
			RunInThreads(delegates);
		}

		/// <summary>
		/// Runs the actions given to the constructor and to Add, each on its own thread, and returns
		/// after the last one ends.
		/// </summary>
		public void Run()
		{
			RunInThreads(_actions);
		}

		private static IList<Thread> createThreads(IList<Action> delegates)
		{
			IList<Thread> threads = new List<Thread>();
			foreach (Action d in delegates)
			{
				threads.Add(new Thread(() => d()));
			}
			return threads;
		}

	}
}
