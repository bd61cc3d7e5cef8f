/*
 * Captures Logger output by redirecting Console into a StringWriter; xUnit creates a new instance
 * for each test, and Dispose resets the static level and debug-build flag so one test's settings
 * do not carry into the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class LoggerTests : IDisposable
{
	StringWriter output = new StringWriter();

	public LoggerTests()
	{
		// The Debug stub writes through Console, so everything Logger emits lands in output.
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Logger.setLevel(Logger.Level.Verbose);
		Debug.isDebugBuild = true;
	}

	[Fact]
	public void LevelCallsReachConsoleBySeverity()
	{
		Logger.verbose("v");
		Logger.debug("d");
		Logger.info("i");
		Logger.warning("w");
		Logger.error("e");
		Assert.Equal("v\nd\ni\nWarning: w\nError: e\n", output.ToString());
	}

	[Fact]
	public void SetLevelHidesMessagesBelowIt()
	{
		Logger.setLevel(Logger.Level.Warning);
		Logger.info("hidden");
		Logger.warning("w");
		Logger.error("e");
		// None hides even errors.
		Logger.setLevel(Logger.Level.None);
		Logger.error("hidden");
		Assert.Equal("Warning: w\nError: e\n", output.ToString());
	}

	[Fact]
	public void ReleaseBuildWritesNothing()
	{
		// Without a debug build even errors are dropped.
		Debug.isDebugBuild = false;
		Logger.error("e");
		Assert.Equal("", output.ToString());
	}

	[Fact]
	public void LogsHashtableAndNullTable()
	{
		Logger.log(new Hashtable { { "a", 1 } });
		// A null table yields an error line, not an exception.
		Logger.log((Hashtable)null);
		Assert.Equal("{\n\t\"a\" : \"1\"\n}\nError: Hashtable is null\n", output.ToString());
	}

	[Fact]
	public void LogsStringDictionary()
	{
		Logger.log(new Dictionary<string, string> { { "a", "b" } });
		Assert.Equal("{\n\t\"a\" : \"b\"\n}\n", output.ToString());
	}

	[Fact]
	public void LogsObjectDictionary()
	{
		Logger.log(new Dictionary<string, object> { { "s", "t" }, { "i", 2 }, { "f", 1.5f }, { "n", null } });
		// The float appears as its type name and the null value as the text null.
		Assert.Equal("{\n\t\"s\" : \"t\"\n\t\"i\" : \"2\"\n\t\"f\" : \"System.Single\"\n\t\"n\" : \"null\"\n}\n", output.ToString());
	}

	[Fact]
	public void LogsVector3()
	{
		Logger.log(new Vector3(1, 2, 3));
		Assert.Equal("Vector => x: 1, y: 2, z: 3\n", output.ToString());
	}
}
