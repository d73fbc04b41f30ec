/*
 * Declares a public class in this namespace that has no members.
 */
using Micro_BlogDTO;

namespace Micro_BlogBE
{
    public class BlogSupport
    {

    }
}
