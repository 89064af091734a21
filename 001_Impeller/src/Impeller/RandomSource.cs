/*
 * Wraps one unseeded System.Random that every helper and alias draws from.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Random choices for effects, layout and flavour text. Float ranges accept their bounds in either
/// order.
/// </summary>
public class RandomSource
{
    private readonly Random random = new Random();

    public int Next(int max) => random.Next(max);
    /// <summary>
    /// max is exclusive, as in Random.Next, so Next(1, 7) gives 1 to 6.
    /// </summary>
    public int Next(int min, int max) => random.Next(min, max);
    public int baut(int max) => Next(max);

    public float NextFloat() => (float)random.NextDouble();
    public float NextFloat(float max) => NextFloat() * max;
    /// <summary>
    /// With a = 5 and b = 2, a draw of 0.25 gives 5 + (-3) * 0.25 = 4.25, which is how either bound
    /// order works.
    /// </summary>
    public float NextFloat(float a, float b) => a + (b - a) * NextFloat();
    public float bauv() => NextFloat();
    public float bauy(float a, float b) => NextFloat(a, b);
    public float baux(float a, float b) => NextFloat(a, b);
    public float Range(float a, float b) => NextFloat(a, b);

    /// <summary>
    /// NextDouble is always below 1, so probability 1 always succeeds and 0 never does.
    /// </summary>
    public bool Chance(double probability) => random.NextDouble() < probability;
    public bool bauz(double probability) => Chance(probability);

    /// <summary>
    /// An empty list has no index 0 to read, even though Random.Next(0) returns 0.
    /// </summary>
    public T Pick<T>(IList<T> items) => items[random.Next(items.Count)];
    /// <summary>
    /// Copies the sequence into a list first, so that Count and indexing are available.
    /// </summary>
    public T Pick<T>(IEnumerable<T> items) => Pick((IList<T>)items.ToList());
    public T Choose<T>(IList<T> items) => Pick(items);
    public T bava<T>(IList<T> items) => Pick(items);

    /// <summary>
    /// Fisher-Yates: every order is equally likely.
    /// </summary>
    public void Shuffle<T>(IList<T> items) {
        for (int i = items.Count - 1; i > 0; i--) {
            // j ranges over 0 to i inclusive, so an item may stay where it is.
            int j = random.Next(i + 1);
            T swap = items[i];
            items[i] = items[j];
            items[j] = swap;
        }
    }
    public void bave<T>(IList<T> items) => Shuffle(items);
}
