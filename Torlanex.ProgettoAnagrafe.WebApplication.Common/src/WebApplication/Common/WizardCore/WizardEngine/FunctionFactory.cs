/*
 * Runs queued items one at a time on a background worker, keyed by string id. Enqueue and
 * EnqueueAsync add an item under a semaphore, ignore a duplicate id, and start ProcessQueueAsync
 * through Task.Run when no worker is running. The worker takes the entry Keys.First() returns,
 * awaits it if it is a Func<Task>, and raises before and after events with progress counters. Once
 * the queue is empty it resets the counters, hands the refresh id list to EndProcessAsync, clears
 * that list and raises QueueEmptiedAsync; refresh ids sit in a separately locked list, and an id
 * leaves it when its item is dequeued.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine;

public class FunctionFactory<T>
{
    /// <summary>
    /// Set to false by every enqueue call, even for a duplicate id, and back to true only after the
    /// QueueEmptiedAsync handlers finish.
    /// </summary>
    public bool IsEmpty { get; private set; } = true;

    public delegate Task EnqueueItemAsyncEventHandler(string id);
    public delegate void EnqueueItemEventHandler(string id);
    public event Func<Task>? QueueEmptiedAsync;
    public event Func<Task>? StartPorcessAsync;
    public event EventHandler StartPorcess;

    public event EnqueueItemEventHandler? EnqueueItem;
    public event EnqueueItemAsyncEventHandler? EnqueueItemAsync;

    public event BeforeProcessItemEventHandler? BeforeProcessItemAsync;
    public delegate Task BeforeProcessItemEventHandler(string id, int progress, int total);
    public event AfterProcessItemEventHandler? AfterProcessItemAsync;
    public delegate Task AfterProcessItemEventHandler(string id, int progress, int total);
    public event EndProcessEventHandler? EndProcessAsync;
    public delegate Task EndProcessEventHandler(List<string> refreshList);
    /// <summary>
    /// _total counts accepted items and _progress counts items started; with three items queued,
    /// handlers for the second see progress 2 of total 3. The worker resets both to zero when it
    /// finds the queue empty.
    /// </summary>
    private int _progress = 0;
    private int _total = 0;
    public bool IsProcessing { get; private set; }

    protected virtual async Task OnAfterProcessItemAsync(string id)
    {
        // Handlers run one at a time from the invocation list, each awaited before the next, so an
        // exception from one stops the rest and reaches the caller.
        if (AfterProcessItemAsync != null)
            foreach (AfterProcessItemEventHandler i in AfterProcessItemAsync.GetInvocationList())
                await i(id, _progress, _total);
    }

    protected virtual async Task OnBeforeProcessItemAsync(string id)
    {
        if (BeforeProcessItemAsync != null)
            foreach (BeforeProcessItemEventHandler i in BeforeProcessItemAsync.GetInvocationList())
                await i(id, _progress, _total);
    }

    protected virtual async Task OnEnqueueItemAsync(string id)
    {
        if (EnqueueItemAsync != null)
            foreach (EnqueueItemAsyncEventHandler i in EnqueueItemAsync.GetInvocationList())
                await i(id);
    }

    protected virtual async Task OnEndProcessAsync()
    {
        if (EndProcessAsync != null)
            foreach (EndProcessEventHandler i in EndProcessAsync.GetInvocationList())
                await i(_queueId);
        // EndProcess handlers get the live list itself, so any reference they keep is empty once
        // this clear runs.
        lock (_queueId)
            _queueId.Clear();
    }
    protected virtual async Task OnQueueEmptiedAsync()
    {
        if (QueueEmptiedAsync != null)
            foreach (Func<Task> i in QueueEmptiedAsync.GetInvocationList())
                await i();
        IsEmpty = true;
    }

    private readonly Dictionary<String, T> _queue = [];
    private readonly List<String> _queueId = [];
    /// <summary>
    /// A single permit guards the dictionary, _total and the decision to start a worker.
    /// </summary>
    private readonly SemaphoreSlim _semaphore = new(1, 1);

    /// <summary>
    /// Not guarded by the semaphore; the list itself is locked against the worker's removal.
    /// </summary>
    public void EnqueueRefresh(string id)
    {
        lock (_queueId)
        {
            _queueId.Add(id);
            Console.WriteLine("EnqueueRefresh Item " + id + " - Count: " + _queueId.Count + " - IsProcessing: " + IsProcessing);
        }
    }

    public void Enqueue(T item, string id)
    {
        IsEmpty = false;
        _semaphore.Wait();
        try
        {
            // TryAdd is false for an id already queued: the new item is dropped, no event fires
            // and _total stays the same, but the worker check below still runs.
            if (_queue.TryAdd(id, item))
            {
                EnqueueItem?.Invoke(id);
                _total++;
                Console.WriteLine("EnqueueAsync Insert Item " + id + " - Count: " + _queue.Count + " - IsProcessing: " + IsProcessing);
            }

            // IsProcessing is set inside the semaphore before the worker starts, so a second
            // concurrent enqueue sees it and starts no second worker.
            if (_queue.Count > 0 && !IsProcessing)
            {
                IsProcessing = true;
                _ = Task.Run(ProcessQueueAsync);
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }

    public async Task EnqueueAsync(T item, string id)
    {
        IsEmpty = false;
        await _semaphore.WaitAsync();
        try
        {
            if (_queue.TryAdd(id, item))
            {
                // Handlers are awaited while the permit is held, so the worker cannot take items
                // until they return.
                await OnEnqueueItemAsync(id);
                _total++;
                Console.WriteLine("EnqueueAsync Insert Item " + id + " - Count: " + _queue.Count + " - IsProcessing: " + IsProcessing);
            }

            if (_queue.Count > 0 && !IsProcessing)
            {
                IsProcessing = true;
                _ = Task.Run(ProcessQueueAsync);
            }
        }
        finally
        {
            _semaphore.Release();
        }
    }

    private async Task ProcessQueueAsync()
    {
        IsProcessing = true;
        if(StartPorcessAsync != null)
            await StartPorcessAsync();

        Console.WriteLine("ProcessQueueAsync Start - Count: " + _queue.Count);
        while (true)
        {
            string id = "";
            await _semaphore.WaitAsync();
            T item;
            try
            {
                // The emptiness check and the reset share the permit with the enqueue methods, so
                // an item added after this point sees IsProcessing false and starts a new worker.
                if (_queue.Count == 0)
                {
                    IsProcessing = false;
                    _total = 0;
                    _progress = 0;
                    break;
                }
                
                //Mi trovo la prima chiave
                id = _queue.Keys.First();
               item = _queue.Dequeue();
            }
            finally
            {
                _semaphore.Release();
            }
            Console.WriteLine("ProcessQueueAsync Process Item " + id + " - Count: " + _queue.Count);

            // Done outside the semaphore, under the list lock shared with EnqueueRefresh.
            lock (_queueId)
                _queueId.RemoveAll(x => x == id);
            // Incremented before the before-event, so the first item reports progress 1.
            _progress++;

            await OnBeforeProcessItemAsync(id);

            try
            {
                // A failing item is logged and swallowed, so its after-event still fires and the
                // loop moves on.
                await ProcessItemAsync(item);
            }
            catch (Exception ex)
            {
                Console.WriteLine("ProcessQueueAsync Item " + id + " failed: " + ex);
            }

            await OnAfterProcessItemAsync(id);
        }
       
        Console.WriteLine("EndProcess");

        // These run after IsProcessing is already false, so a new enqueue may start another worker
        // while they are still running.
        await OnEndProcessAsync();
        await OnQueueEmptiedAsync();
    }

    private async Task ProcessItemAsync(T item)
    {
        // Only Func<Task> items are executed; any other item is just written to the console.
        switch (item)
        {
            case Func<Task> func:
                await func();
                break;
            default:
                System.Console.WriteLine(item?.ToString());
                break;
        }
        await Task.CompletedTask;

    }
}

public static class QueueExtensions
{
    /// <summary>
    /// Returns the value of the entry First() yields and removes that key; throws
    /// InvalidOperationException when the dictionary is empty.
    /// </summary>
    public static T Dequeue<T>(this Dictionary<string, T> queue)
    {
        if (queue.Count > 0)
        {
            var item = queue.First();
            queue.Remove(queue.Keys.First());
            return item.Value;
        }
        throw new InvalidOperationException("Queue is empty");
    }
}
