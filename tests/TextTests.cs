using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

public unsafe class TextTests
{
    static string Read(std.string_char* text) => Marshal.PtrToStringAnsi((nint)Module1.StringPointer(text), (int)Module1.StringSize(text));

    /// <summary>
    /// Capacity is the word at offset 20, after the 16-byte buffer and the size.
    /// </summary>
    static uint Capacity(std.string_char* text) => *(uint*)((byte*)text + 20);

    [Fact]
    public void TextConstructsAssignsAppendsAndEmpties()
    {
        std.string_char text;
        fixed (byte* abc = "abc\0"u8, hello = "hello\0"u8, tail = ", and a longer tail\0"u8)
        {
            Module1.Construct(&text, (sbyte*)abc);
            Assert.Equal("abc", Read(&text));
            // Three characters fit the in-object buffer, so the text points into the object
            // itself.
            Assert.True(Module1.StringPointer(&text) == (sbyte*)&text);
            Module1.Assign(&text, (sbyte*)hello);
            Assert.Equal("hello", Read(&text));
            Module1.AddAssign(&text, (sbyte*)tail);
            Assert.Equal("hello, and a longer tail", Read(&text));
            // Twenty-four characters exceed the 15 that fit inside, so the text moved to the heap
            // and kept its terminator.
            Assert.False(Module1.StringPointer(&text) == (sbyte*)&text);
            Assert.Equal(0, Module1.StringPointer(&text)[24]);
        }
        // An offset equal to the size is allowed; anything past it throws, even 1 on an empty
        // text.
        Module1.CheckOffset((std._String_val_char*)&text, 24u);
        Assert.Throws<ArgumentOutOfRangeException>(() => { std.string_char t; Module1.MakeEmpty(&t); Module1.CheckOffset((std._String_val_char*)&t, 1u); });
        Module1.MakeEmpty(&text);
        Assert.Equal(0u, Module1.StringSize(&text));
        // Emptying returns the text to the in-object buffer, with capacity 15.
        Assert.Equal(15u, Capacity(&text));

        std.string_wchar wide;
        Module1.MakeEmpty(&wide);
        Assert.True(Module1.StringPointer((std._String_val_wchar*)&wide) == (char*)&wide);
        Assert.False(Module1.IsOnHeap((std._String_val_wchar*)&wide));
        Assert.True(Module1.Allocate((std.allocator_wchar*)null, 8u) != null);
        // A zero count allocates nothing and returns null.
        Assert.True(Module1.Allocate((std.allocator_wchar*)null, 0u) == null);
    }

    [Fact]
    public void TextGrowsByRuleAndTakesBytesFromItself()
    {
        std.string_char text;
        fixed (byte* digits = "0123456789\0"u8, one = "x\0"u8)
        {
            Module1.Construct(&text, (sbyte*)digits);
            // Appending the text to itself doubles it to 20 characters, more than 15, and 20 | 15
            // gives 31.
            Module1.AddAssign(&text, Module1.StringPointer(&text));
            Assert.Equal("01234567890123456789", Read(&text));
            Assert.Equal(31u, Capacity(&text));
            // Twelve bytes are read from inside the text while it grows: 32 needs more than 31,
            // and max(32 | 15, 31 + 31 / 2) is 47.
            Module1.Append(&text, Module1.StringPointer(&text) + 5, 12u);
            Assert.Equal("01234567890123456789", Read(&text)[..20]);
            Assert.Equal("567890123456", Read(&text)[20..]);
            Assert.Equal(47u, Capacity(&text));
            Module1.Assign(&text, (sbyte*)one);
            Assert.Equal("x", Read(&text));
            // Assigning a shorter text keeps the larger buffer.
            Assert.Equal(47u, Capacity(&text));
        }
    }

    [Fact]
    public void WritesATextToAStream()
    {
        var bytes = new MemoryStream();
        std.ostream* stream = Module1.MakeStream(bytes);
        std.string_char text;
        fixed (byte* words = "tiles and more tiles\0"u8)
            Module1.Construct(&text, (sbyte*)words);
        Assert.True(Module1.Write(stream, &text) == stream);
        Assert.Equal("tiles and more tiles", Encoding.ASCII.GetString(bytes.ToArray()));
        Assert.True(Module1.good((std.ios_base*)stream));

        // Once a failure state is set, Write adds nothing, and the stream keeps its 20 bytes.
        Module1.setstate((std.ios*)stream, 4, false);
        Module1.Write(stream, &text);
        Assert.Equal(20, bytes.Length);
        Assert.False(Module1.good((std.ios_base*)stream));
    }
}
