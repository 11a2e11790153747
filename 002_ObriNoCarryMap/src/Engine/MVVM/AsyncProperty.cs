/*
 * Holder for a lazily provided reference value: it keeps the factory delegate, the pending task,
 * the value, two progress flags and any exception, and exposes them read-only. An event-argument
 * type carrying a failure exception is declared alongside it; it is a separate type from the one
 * in the commands namespace.
 */
using System;
using ObriNo.CarryMap.Engine.MVVM.Models;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using System.Threading.Tasks;
using System.Diagnostics.Tracing;

namespace ObriNo.CarryMap.Engine.MVVM
{
	/// <summary>
	/// The class constraint lets Value stay null while nothing has been provided.
	/// </summary>
	public class AsyncProperty<T> where T : class
	{
		private Func<Task<T>> _valueFactory;

		private bool _isValueProvided;
		private bool _isValueProviding;
		private T _value;
		private Exception _exception;

		private Task<T> _valueTask;

		public T Value
		{
			get
			{
				return _value;
			}
		}

		public Task<T> ValueAsync
		{
			get
			{
				return _valueTask;
			}
		}

		/// <summary>
		/// Getters are virtual so subclasses can override them, but only this class can set the
		/// values.
		/// </summary>
		public virtual bool IsValueProvided
		{
			get { return _isValueProvided; }
			private set { _isValueProvided = value; }
		}

		public virtual bool IsValueProviding
		{
			get { return _isValueProviding; }
			private set { _isValueProviding = value; }
		}

		public virtual Exception Exception
		{
			get { return _exception; }
			private set { _exception = value; }
		}
	}

	public class ExecutionFailedEventArgs : EventArgs
	{
		private Exception _failureException;

		public ExecutionFailedEventArgs(Exception failureException)
		{
			_failureException = failureException;
		}

		public Exception FailureException
		{
			get { return _failureException; }
			private set { _failureException = value; }
		}
	}
}
