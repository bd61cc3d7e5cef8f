/*
 * Filters messages by a shared severity threshold and sends them to the Unity console, but only in
 * debug builds. Every helper funnels into log(string, Level). That method drops anything below the
 * threshold set by setLevel, then picks LogError, LogWarning or Log. The collection and vector
 * overloads format their input as text and emit it at Info.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;

[ExecuteInEditMode]
public class Logger
{
	/// <summary>
	/// Declaration order sets severity, since log compares levels by ordinal; a None threshold
	/// suppresses every real level.
	/// </summary>
	public enum Level
	{
		Verbose, Debug, Info, Warning, Error, None
	}

	/// <summary>
	/// Default Verbose lets every level through.
	/// </summary>
	private static Level level = Level.Verbose;

	public Logger(){}

	public static void setLevel(Level level)
	{
		Logger.level = level;
	}

	public static void log(string message, Level level)
	{
		// Outside debug builds nothing is emitted, whatever the level.
		if(Debug.isDebugBuild)
		{
			// With threshold Warning, an Info message is below it and dropped.
			if(level < Logger.level)
				return;
			if(level == Level.Error)
				Debug.LogError(message);
			else if(level == Level.Warning)
				Debug.LogWarning(message);
			else
				Debug.Log(message);
		}
	}

	public static void verbose(string message)
	{
		log(message, Level.Verbose);
	}

	public static void debug(string message)
	{
		log(message, Level.Debug);
	}

	public static void info(string message)
	{
		log(message, Level.Info);
	}

	public static void warning(string message)
	{
		log(message, Level.Warning);
	}

	public static void error(string message)
	{
		log(message, Level.Error);
	}

	public static void log(Hashtable hash)
	{
		if(hash == null)
		{
			Logger.error("Hashtable is null");
			return;
		}

		StringBuilder builder = new StringBuilder();
		builder.Append("{\n");
		foreach(DictionaryEntry pair in hash)
		{
			builder.Append("\t\"" + pair.Key + "\" : \"" + pair.Value + "\"\n");
		}
		builder.Append("}");
		Logger.info(builder.ToString());
	}

	public static void log(Dictionary<string, string> hash)
	{
		StringBuilder builder = new StringBuilder();
		builder.Append("{\n");
		foreach(KeyValuePair<string, string> pair in hash)
		{
			builder.Append("\t\"" + pair.Key + "\" : \"" + pair.Value + "\"\n");
		}
		builder.Append("}");
		Logger.info(builder.ToString());
	}

	public static void log(Dictionary<string, object> hash)
	{
		StringBuilder builder = new StringBuilder();
		builder.Append("{\n");
		foreach(KeyValuePair<string, object> pair in hash)
		{
			// Strings and ints print their value; other non-null values print only their type
			// name, so a float shows "System.Single".
			if(pair.Value is string || pair.Value is int)
				builder.Append("\t\"" + pair.Key + "\" : \"" + pair.Value + "\"\n");
			else if(pair.Value == null)
			{
				builder.Append("\t\"" + pair.Key + "\" : \"null\"\n");
			}
			else
			{
				builder.Append("\t\"" + pair.Key + "\" : \"" + pair.Value.GetType() + "\"\n");
			}
		}
		builder.Append("}");
		Logger.info(builder.ToString());
	}

	public static void log(Vector3 v)
	{
		Logger.info("Vector => x: " + v.x + ", y: " + v.y + ", z: " + v.z);
	}
}
