/*
 * Checks that TurtleIn gives a fixed output for known inputs, and that TurtleOut returns the text
 * (including a non-ASCII round trip) but throws CryptographicException under another key.
 */
using System.Security.Cryptography;
using DalroTec;
using Xunit;

public class roccoTests
{
   /// <summary>
   /// Expected TurtleIn output for "hello world" under "mykey", shared by all three tests.
   /// </summary>
   const string Cipher = "hSyClKJMttMuvMs+Du7R3w==";

   [Fact]
   public void TurtleInGivesKnownAnswer()
   {
      Assert.Equal(Cipher, rocco.TurtleIn("hello world", "mykey"));
   }

   [Fact]
   public void TurtleOutGivesText()
   {
      Assert.Equal("hello world", rocco.TurtleOut(Cipher, "mykey"));
      Assert.Equal("café crème", rocco.TurtleOut(rocco.TurtleIn("café crème", "mykey"), "mykey"));
   }

   [Fact]
   public void TurtleOutThrowsUnderWrongKey()
   {
      Assert.Throws<CryptographicException>(() => rocco.TurtleOut(Cipher, "otherkey"));
   }
}
