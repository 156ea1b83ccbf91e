/*
 * Chooses the error-argument parser: text containing '=' gets ErrorSchema20Parser, anything else,
 * null included, gets ErrorSchema10Parser.
 */
using Medusa.Settings._10;
using Medusa.Settings._20;
using System;
using System.Linq;

namespace Medusa.Settings
{
  static class ErrorSchemaSelector
  {
    public static IErrorSchemaParser Pick(string s)
    {
      if(s != null && s.Contains("="))
        return new ErrorSchema20Parser();

      return new ErrorSchema10Parser();
    }
  }
}
