/*
 * Declares loading error kinds and a keyed record of a WWW request with its error.
 */
using UnityEngine;

public enum WWWLoadingError
{
    None = 0,
    WWWError = 1,
    UnknownData = 2
}

public struct WWWLoadingObject
{
    public string key;
    public WWW www;
    public WWWLoadingError error;
}
