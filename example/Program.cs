/*
 * Prints, for the words given on the command line, each word's seed, one draw from each of
 * PettyRandom and Dead.Random, and the order a weighted pool gives the words back. Each word's
 * length is its pool weight. The program exits with 1 and a usage line when no words are given,
 * and with 0 otherwise.
 */
using System;
using System.Collections.Generic;
using Dead;

// Choose(args) below needs at least one word, because Choose throws IndexOutOfRangeException on an
// empty array.
if (args.Length == 0) {
    Console.WriteLine("usage: dotnet run --project example -- word...");
    return 1;
}

foreach (var word in args) {
    Console.WriteLine($"\"{word}\".ToSeed() = {word.ToSeed()}");
}

var p2 = PettyRandom.Vector2();
var p3 = PettyRandom.Vector3();
Console.WriteLine($"PettyRandom: Range(1, 6) = {PettyRandom.Range(1, 6)}, "
    + $"Range(0f, 1f) = {PettyRandom.Range(0f, 1f)}, Choose = {PettyRandom.Choose(args)}, "
    + $"Sign = {PettyRandom.Sign()}, Vector2 = ({p2.x}, {p2.y}), "
    + $"Vector3 = ({p3.x}, {p3.y}, {p3.z})");

var r2 = Dead.Random.Vector2();
var r3 = Dead.Random.Vector3();
Console.WriteLine($"Random: Range(1, 6) = {Dead.Random.Range(1, 6)}, "
    + $"Range(0f, 1f) = {Dead.Random.Range(0f, 1f)}, Choose = {Dead.Random.Choose(args)}, "
    + $"Sign = {Dead.Random.Sign()}, Vector2 = ({r2.x}, {r2.y}), "
    + $"Vector3 = ({r3.x}, {r3.y}, {r3.z}), Seed = {Dead.Random.Seed()}");

var pool = new WeightedRandomPool<string>();
foreach (var word in args) {
    // For example, "apple" gets weight 5 and "go" gets weight 2.
    pool.Add(word, word.Length);
}
var order = new List<string>();
// The loop ends when Pull returns null, which happens once every word has been drawn.
for (var word = pool.Pull(); word != null; word = pool.Pull()) {
    order.Add(word);
}
Console.WriteLine($"WeightedRandomPool, weighted by length, pulled: {string.Join(", ", order)}");
return 0;
