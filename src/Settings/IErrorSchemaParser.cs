namespace Medusa.Settings
{
  /// <summary>
  /// Parses one -error string into the options.
  /// </summary>
  public interface IErrorSchemaParser
  {
    void Parse(string s, Options options);
  }
}
