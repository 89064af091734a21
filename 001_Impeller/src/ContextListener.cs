/*
 * Collects HTTP requests on the listener's receive callback into a locked pending list and hands
 * them to the handler only when Dispatch is called, so handling runs on whatever thread calls
 * Dispatch. The receive callback and Dispatch share the pending list, and every access to it goes
 * through the same lock.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

internal sealed class ContextListener
{
	public ContextListener(Action<HttpListenerContext> handler)
	{
		this.handler = handler;
	}

	public void Dispatch()
	{
		List<HttpListenerContext> contexts = new List<HttpListenerContext>();
		bool lockTaken = false;
		try
		{
			// The batch is copied and cleared under the lock, and the handler runs after the lock
			// is released. A slow handler therefore does not block the receive callback, and
			// requests that arrive later wait for the next Dispatch.
			Monitor.Enter(this.pending, ref lockTaken);
			contexts.AddRange(this.pending);
			this.pending.Clear();
		}
		finally
		{
			if (lockTaken)
			{
				Monitor.Exit(this.pending);
			}
		}
		foreach (HttpListenerContext context in contexts)
		{
			this.handler(context);
		}
	}

	private void OnContextReceived(IAsyncResult result)
	{
		HttpListenerContext context = this.listener.EndGetContext(result);
		bool lockTaken = false;
		try
		{
			Monitor.Enter(this.pending, ref lockTaken);
			this.pending.Add(context);
		}
		finally
		{
			if (lockTaken)
			{
				Monitor.Exit(this.pending);
			}
		}
		// Re-arms the listener after queuing, so each callback accepts exactly one request and
		// then starts waiting for the next.
		this.listener.BeginGetContext(new AsyncCallback(this.OnContextReceived), null);
	}

	private readonly Action<HttpListenerContext> handler;

	private readonly HttpListener listener = new HttpListener();

	private readonly List<HttpListenerContext> pending = new List<HttpListenerContext>();
}
