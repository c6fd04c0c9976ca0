/*
 * Launches the rigid body from a scene marker, then pulls it toward every object tagged Gravity.
 * Start collects the gravity centres, moves the body to the marker and calls triggerLaunch, whose
 * flag lets FixedUpdate add the pulls each physics step.
 */
using UnityEngine;

public class SpaceShuttle : MonoBehaviour
{
    Rigidbody rigBody;
    GameObject shuttleStartPosition;

    GravityCenter[] gravityCenters;

    public float intervalApplyGravity;
    public float debugInitialForce;

    bool shuttleLaunched = false;
    // Start is called before the first frame update
    void Start()
    {
        rigBody = GetComponent<Rigidbody>();
        shuttleStartPosition = GameObject.Find("ShuttleStartPosition");
        GameObject[] gravityCentersGameObjects = GameObject.FindGameObjectsWithTag("Gravity");
        gravityCenters = new GravityCenter[gravityCentersGameObjects.Length];
        for(int i=0; i < gravityCentersGameObjects.Length; i++)
        {
            gravityCenters[i] = gravityCentersGameObjects[i].GetComponent<GravityCenter>();
        }
        transform.position = shuttleStartPosition.transform.position;
        triggerLaunch(debugInitialForce);
        
    }



    private void applyGravityForces()
    {
        foreach(GravityCenter grc in gravityCenters)
        {
            // A centre at the shuttle's own position normalizes to zero, adding no pull.
            Vector3 forceDirection = Vector3.Normalize(grc.transform.position - transform.position);
            // Force mode applies mass units of force, so the pull does not
            // scale with the fixed timestep or with distance; only direction changes.
            rigBody.AddForce(forceDirection * grc.mass, ForceMode.Force);
        }
    }

    public void triggerLaunch(float force)
    {
        // Impulse changes velocity at once by force over mass, so 10 on a 2 kg body gives 5 units
        // per second forward.
        rigBody.AddForce(transform.forward * force, ForceMode.Impulse);
        shuttleLaunched = true;
        applyGravityForces();
    }

    private void FixedUpdate()
    {
        // The flag keeps gravity off until triggerLaunch runs.
        if (shuttleLaunched)
        {
            applyGravityForces();
        }
    }
}
