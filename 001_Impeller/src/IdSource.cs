using System;
using System.Security.Cryptography;

/// <summary>
/// Random 64-bit ids, never 0, which callers treat as unset.
/// </summary>
public sealed class IdSource
{
    public long __nee1657cf97a883f1ad14c0f9()
    {
        long id;
        do {
            id = BitConverter.ToInt64(RandomNumberGenerator.GetBytes(8), 0);
        } while (id == 0);
        return id;
    }
}
