/*
 * Defines CsvRowKind, whose sole member Header has the value -1.
 */
namespace CsvModels
{
    enum CsvRowKind
    {
        Header = -1,
    }
}
