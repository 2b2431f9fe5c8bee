/*
 * Declares a public class with no fields, whose only member is an empty parameterless constructor.
 */
namespace Privotix.T4RDock.Mui;
public class MuiPreload {
    public MuiPreload() {
    }
}
