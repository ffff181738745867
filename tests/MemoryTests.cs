/*
 * Tests the native copy helpers on Module1. The first test runs safe_memory_copy on pinned int
 * arrays, covering plain and overlapping copies and counts of zero or less. A theory then runs
 * memmove_s and memcpy_s through one shared body that checks their return codes and that a
 * rejected call leaves the destination untouched.
 */
using System;
using Xunit;

public unsafe class MemoryTests
{
    [Fact]
    public void SafeMemoryCopyCopiesPlainAndOverlappingInts()
    {
        int[] source = { 1, 2, 3, 4, 5 };
        int[] destination = { 9, 9, 9, 9 };
        fixed (int* pSource = source)
        fixed (int* pDestination = destination)
        {
            // The second argument is the destination length and the fourth the number of ints to
            // copy, so only the first three of the four slots change.
            Module1.safe_memory_copy(pDestination, destination.Length, pSource, 3, false);
            Assert.Equal(new[] { 1, 2, 3, 9 }, destination);

            // Overlapping shift to the right: source[0..3] (1,2,3,4) lands in source[1..4], which
            // gives 1,1,2,3,4.
            Module1.safe_memory_copy(pSource + 1, 4, pSource, 4, true);
            Assert.Equal(new[] { 1, 1, 2, 3, 4 }, source);

            // Overlapping shift to the left: source[1..2] (1,2) lands in source[0..1], which gives
            // 1,2,2,3,4.
            Module1.safe_memory_copy(pSource, 4, pSource + 1, 2, true);
            Assert.Equal(new[] { 1, 2, 2, 3, 4 }, source);

            // A count of zero or minus one copies nothing, whatever the overlap flag.
            Module1.safe_memory_copy(pDestination, destination.Length, pSource, 0, false);
            Module1.safe_memory_copy(pDestination, destination.Length, pSource, -1, true);
            Assert.Equal(new[] { 1, 2, 3, 9 }, destination);
        }
    }

    internal delegate int SecureCopy(void* destination, ulong destinationSize, void* source, ulong sourceSize);

    public static TheoryData<string> SecureCopies = new TheoryData<string> { "memmove_s", "memcpy_s" };

    static SecureCopy Named(string name)
    {
        // Both natives have the same SecureCopy signature, so one theory body serves each name.
        // Sizes are in bytes, so 12 is three ints and 16 is four.
        return name == "memmove_s" ? (SecureCopy)Module1.memmove_s : Module1.memcpy_s;
    }

    [Theory]
    [MemberData(nameof(SecureCopies))]
    public void SecureCopyReportsErrorsAndWritesNothing(string name)
    {
        SecureCopy copy = Named(name);
        int[] source = { 1, 2, 3, 4 };
        int[] destination = { 9, 9, 9 };
        fixed (int* pSource = source)
        fixed (int* pDestination = destination)
        {
            // A null pointer and a 16-byte source against a 12-byte destination each return a
            // different nonzero code, and none of these calls writes to the destination.
            Assert.Equal(22, copy(null, 12, pSource, 12));
            Assert.Equal(22, copy(pDestination, 12, null, 12));
            Assert.Equal(34, copy(pDestination, 12, pSource, 16));
            Assert.Equal(new[] { 9, 9, 9 }, destination);

            // With both sizes zero, even null pointers return zero.
            Assert.Equal(0, copy(null, 0, null, 0));
            Assert.Equal(0, copy(pDestination, 12, pSource, 12));
            Assert.Equal(new[] { 1, 2, 3 }, destination);
        }
    }
}
