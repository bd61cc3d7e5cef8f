/*
 * Raises the Logger threshold to Info, then logs messages, a dictionary and a vector.
 */
#:project ../src/Logger.csproj
using UnityEngine;

Logger.setLevel(Logger.Level.Info);
Logger.debug("Hidden: below Info");
Logger.warning("Shown: above Info");
Logger.log(new Dictionary<string, object> { { "name", "player" }, { "score", 10 } });
Logger.log(new Vector3(1, 2, 3));
