// Stand-in for the System.Threading.Tasks.Extensions package's assembly under Mono (not Windows).
// Mono's mscorlib already holds ValueTask and its helpers, and Mono's System.Data uses those, so the
// package's own copies make linq2db fail on its first connection. This facade keeps the package's
// name, version 4.2.4.0 and public key (key.snk: the public key taken from the package's dll,
// public-signed) and only forwards its types to mscorlib. Built and copied over the package's dll
// by ../Mono.targets.
using System.Runtime.CompilerServices;
using System.Reflection;

[assembly: AssemblyVersion("4.2.4.0")]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.ValueTask))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.ValueTask<>))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.Sources.IValueTaskSource))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.Sources.IValueTaskSource<>))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.Sources.ValueTaskSourceOnCompletedFlags))]
[assembly: TypeForwardedTo(typeof(System.Threading.Tasks.Sources.ValueTaskSourceStatus))]
[assembly: TypeForwardedTo(typeof(AsyncMethodBuilderAttribute))]
[assembly: TypeForwardedTo(typeof(AsyncValueTaskMethodBuilder))]
[assembly: TypeForwardedTo(typeof(AsyncValueTaskMethodBuilder<>))]
[assembly: TypeForwardedTo(typeof(ConfiguredValueTaskAwaitable))]
[assembly: TypeForwardedTo(typeof(ConfiguredValueTaskAwaitable<>))]
[assembly: TypeForwardedTo(typeof(ValueTaskAwaiter))]
[assembly: TypeForwardedTo(typeof(ValueTaskAwaiter<>))]
