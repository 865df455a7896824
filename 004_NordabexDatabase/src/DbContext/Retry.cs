/*
 * Runs a database operation under LinqToDB's retry policy and calls it again after a failure,
 * waiting longer each time. The sync and async paths share one loop shape and the same delay
 * formula. Any exception counts as retryable until the retry count is used up.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using LinqToDB.Data.RetryPolicy;

namespace Nordabex.Database.DbContext;

public class Retry : IRetryPolicy
{
    private readonly int _maxRetries;
    private readonly TimeSpan _initialDelay;

    public Retry(int maxRetries = 3, TimeSpan? initialDelay = null)
    {
        _maxRetries = maxRetries;
        _initialDelay = initialDelay ?? TimeSpan.FromMilliseconds(500);
    }

    public TResult Execute<TResult>(Func<TResult> operation) => ExecuteWithRetry(operation);

    public void Execute(Action operation)
    {
        // The action is wrapped to return true so the void overload reuses the same generic loop.
        ExecuteWithRetry(() => { operation(); return true; });
    }

    public async Task<TResult> ExecuteAsync<TResult>(Func<CancellationToken, Task<TResult>> operation, CancellationToken cancellationToken = default)
    {
        return await ExecuteWithRetryAsync(operation, cancellationToken);
    }

    public async Task ExecuteAsync(Func<CancellationToken, Task> operation, CancellationToken cancellationToken = default)
    {
        await ExecuteWithRetryAsync(async ct => { await operation(ct); return true; }, cancellationToken);
    }

    private TResult ExecuteWithRetry<TResult>(Func<TResult> operation)
    {
        int attempt = 0;
        // Once attempt reaches _maxRetries the filter no longer matches, so with the default of 3
        // the operation runs at most four times and the last exception propagates.
        while (true)
        {
            try
            {
                return operation();
            }
            catch (Exception ex) when (IsTransient(ex) && attempt < _maxRetries)
            {
                attempt++;
                Thread.Sleep(GetDelay(attempt));
            }
        }
    }

    private async Task<TResult> ExecuteWithRetryAsync<TResult>(Func<CancellationToken, Task<TResult>> operation, CancellationToken cancellationToken)
    {
        int attempt = 0;
        while (true)
        {
            try
            {
                return await operation(cancellationToken);
            }
            catch (Exception ex) when (IsTransient(ex) && attempt < _maxRetries)
            {
                attempt++;
                // A cancellation during the wait throws out of the catch block and ends the loop.
                await Task.Delay(GetDelay(attempt), cancellationToken);
            }
        }
    }

    private TimeSpan GetDelay(int attempt)
    {
        // Scales each delay by a random factor from 0.75 to 1.25.
        double jitter = new Random().NextDouble() * .5 + .75;
        // With 500 ms, attempt 1 waits 750–1250 ms, attempt 2 waits 1500–2500 ms and attempt 3
        // waits 3000–5000 ms.
        return TimeSpan.FromMilliseconds(_initialDelay.TotalMilliseconds * Math.Pow(2, attempt) * jitter);
    }

    private bool IsTransient(Exception ex) => true;
}
