using System;
using Apple.Foundation;

// Makes a pool, as a Cocoa program does, then sorts an array and counts words in a counted set.
var pool = new NSAutoreleasePool();
var words = new NSArray(((NSArray)NSArray.ArrayWithObject("pear")).arrayByAddingObject("apple").arrayByAddingObject("pear"));
NSArray sorted = words.sortedArrayUsingSelector("compare:");
Console.WriteLine("sorted: " + sorted.componentsJoinedByString(", "));
var counts = new NSCountedSet(words);
Console.WriteLine("distinct: " + counts.count + ", pear: " + counts.countForObject("pear"));
pool.release();
